/*
 * Fills a field screen's header from a FieldDetailViewModel and animates an extra-information
 * panel open and closed. The constructor writes the text views and picks the date line: a scout
 * date if one is passed, otherwise a harvest or seeded date. When expansion is enabled, it also
 * links the expand and contract buttons to one shared ValueAnimator. Each animation frame sets
 * llExtra's height and, if OtherViewToExpand is set, grows that view by the same amount over its
 * saved size. Refresh rewrites the text later from the same view model.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Mitevex.Droid.Util;
using Mitevex.Core.Model;
using Mitevex.Core.ViewModel;
using Android.Graphics;
using Square.Picasso;
using Android.Animation;
using Android.Widget;
using AndroidX.Core.Content;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
	public class FieldHeaderControl
	{
		public View HeaderView;
		private Android.Widget.ImageButton btnExpand;
		private Android.Widget.ImageButton btnContract;
		private bool disableExpand;

		private Android.Widget.LinearLayout llExtra;
		private Android.Views.ViewGroup.LayoutParams layoutParams;
		private Android.Graphics.Bitmap bm;
		private View otherViewToExpand;

		public View OtherViewToExpand
		{
			get { return otherViewToExpand; }
			set
			{
				otherViewToExpand = value;
				// The size is captured once, when the view is assigned; animator_Update adds the
				// animated height to these saved values, so assign the view before expanding.
				otherHeight = otherViewToExpand.LayoutParameters.Height;
				otherWidth = otherViewToExpand.LayoutParameters.Width;
			}
		}

		private Android.Views.ViewGroup.LayoutParams otherLayoutParams;
		private int otherHeight;
		private int otherWidth;
		private FieldDetailViewModel fieldDetails;
		private ValueAnimator animator;

		private Android.Widget.TextView txtCropInfo;
		private Android.Widget.TextView txtYear;
		private Android.Widget.TextView txtFieldName;
		private Android.Widget.TextView txtArea;
		private Android.Widget.TextView txtAreaLabel;
		private Android.Widget.TextView txtPlantedDate;
		private Android.Widget.TextView txtLegalLand;
		public Android.Widget.TextView txtSummary;
		public FieldHeaderControl(View view, FieldDetailViewModel fieldDetails, bool disableExpand, Activity activity, bool needUpdateFromDb = true, DateTime? dateInformation = null)
		{

			this.disableExpand = disableExpand;
			this.fieldDetails = fieldDetails;

			HeaderView = view;

			ActivityHelper.SetFieldThumbnail(view.FindViewById<Android.Widget.ImageView>(Resource.Id.FieldHeaderImage), fieldDetails.Id, fieldDetails.ImageSourcePath, fieldDetails.CropYear);

			fieldDetails.GetSeedApplications();


			txtFieldName = ActivityHelper.HookUpTextView(view, null, Resource.Id.FieldName_Cell, fieldDetails.Name);
			txtCropInfo = ActivityHelper.HookUpTextView(view, null, Resource.Id.CropInfo_Cell, fieldDetails.FullCropString);
			txtYear = ActivityHelper.HookUpTextView(view, null, Resource.Id.CropYear_Cell, "(" + fieldDetails.CropYear.ToString() + ")");
			txtSummary = ActivityHelper.FindTextView(view, Resource.Id.WeedIce_Cell);

			// The guard keeps a reused header view from getting a second handler, which would open
			// the summary activity twice per tap.
			if (!txtSummary.HasOnClickListeners)
			{
				txtSummary.Click += (sender, e) => {
					Intent cropsummary = new Intent(activity, typeof(Mitevex.Droid.Activities.WorkOrder.WorkOrderSummaryActivity));
					activity.StartActivity(cropsummary);
				};

			}



			// Example: a perennial crop in season 3 with sequence 2 gives the season label
			// followed by "3 S-2", and txtYear becomes "(CropYear <label>3 S-2)". With neither
			// part, the year is shown bare, replacing the parenthesized text set above.
			string season = string.Empty;
			if (fieldDetails.IsPerennialCrop != null)
			{
				if (fieldDetails.IsPerennialCrop.Value == true)
				{
					season = season + view.Context.GetString(Resource.String.label_season) + fieldDetails.SeasonNumber.GetValueOrDefault().ToString();
				}
			}
			if (fieldDetails.ShouldDisplaySequencenumber)
			{
				if (season != string.Empty)
				{
					season += " ";
				}
				season = season + "S-" + fieldDetails.CropSequence.ToString();
			}

			if (season != string.Empty)
			{
				txtYear.Text = "(" + fieldDetails.CropYear.ToString() + " " + season + ")";
			}

			else
			{
				txtYear.Text = fieldDetails.CropYear.ToString();
			}

			// "G29" drops trailing zeros, so 12.50m shows as "12.5"; Refresh uses plain ToString
			// and would show "12.50". The trailing space separates the number from the unit label.
			txtArea = ActivityHelper.HookUpTextView(view, null, Resource.Id.Area_Cell, fieldDetails.DisplayArea.GetValueOrDefault().ToString("G29") + " ");
			txtAreaLabel = ActivityHelper.HookUpTextView(view, null, Resource.Id.AreaLabel_Cell, activity.Resources.GetString(activity.Resources.GetIdentifier(ViewModelBag.GetAreaTag("unit_ac"), "string", activity.PackageName)));
			txtPlantedDate = ActivityHelper.HookUpTextView(view, null, Resource.Id.PlantDate_Cell, view.Context.GetString(Resource.String.label_plant));
			txtLegalLand = ActivityHelper.HookUpTextView(view, null, Resource.Id.LegalLandDesc_Cell, fieldDetails.Legal);

			// A supplied scout date replaces the seed or harvest text entirely.
			if (dateInformation != null)
			{
				txtPlantedDate.Text = this.GetScoutDate(dateInformation.Value);
			}
			else
			{
				txtPlantedDate.Text = this.GetSeedDate();
			}

			if (!disableExpand)
			{

				btnExpand = ActivityHelper.HookUpImageButton(view, (object a, EventArgs b) => { btnExpand_Click(); }, Resource.Id.btnExpand);
				btnContract = ActivityHelper.HookUpImageButton(view, (object a, EventArgs b) => { btnContract_Click(); }, Resource.Id.btnContract);

				//does not have additional information
				btnContract.Visibility = ViewStates.Gone;
				// The panel starts collapsed, so contract is hidden; expand is hidden too when
				// there are no pesticide applications to show.
				if (fieldDetails.PesticideApplications.Count == 0)
				{
					btnExpand.Visibility = ViewStates.Gone;
				}




				llExtra = view.FindViewById<Android.Widget.LinearLayout>(Resource.Id.llExtraInformation);
				layoutParams = llExtra.LayoutParameters;
				// The panel starts at zero height; the animator is the only thing that changes it
				// afterwards.
				layoutParams.Height = 0;
				llExtra.LayoutParameters = layoutParams;

				// The 0–100 range is replaced in each click handler before starting.
				animator = ValueAnimator.OfInt(0, 100);
				animator.SetDuration(250);
				animator.Update += animator_Update;



			}
			else
			{
				// The buttons are still looked up so the theme code below has non-null references
				// to style.
				btnExpand = view.FindViewById<Android.Widget.ImageButton>(Resource.Id.btnExpand);
				btnExpand.Visibility = ViewStates.Gone;

				btnContract = view.FindViewById<Android.Widget.ImageButton>(Resource.Id.btnContract);
				btnContract.Visibility = ViewStates.Gone;
			}

			if (AppTheme.Instance.IsMitevexTheme)
			{
				btnExpand.SetImageResource(Resource.Drawable.field_header_expand);
				btnContract.SetImageResource(Resource.Drawable.field_header_contract);
			}
			else
			{
				// for other themes, tint the expand/contract buttons with the accent color
				var gray = new Color(ContextCompat.GetColor(activity, Resource.Color.accent2));
				btnExpand.SetColorFilter(gray, PorterDuff.Mode.SrcAtop);
				btnContract.SetColorFilter(gray, PorterDuff.Mode.SrcAtop);
			}
		}

		/// <summary>
		/// Unlike the constructor, this ignores the perennial season label and any scout date, and
		/// never shows the "today" label. The harvest date wins over the seeded date, and only
		/// years above 1500 count as dates.
		/// </summary>
		public void Refresh()
		{
			txtFieldName.Text = fieldDetails.Name;
			txtCropInfo.Text = fieldDetails.FullCropString;
			if (fieldDetails.ShouldDisplaySequencenumber)
			{
				txtYear.Text = "(" + fieldDetails.CropYear.ToString() + " S-" + fieldDetails.CropSequence.ToString() + ")";
			}
			else
			{
				txtYear.Text = fieldDetails.CropYear.ToString();
			}
			txtArea.Text = fieldDetails.DisplayArea.GetValueOrDefault(0m).ToString() + " ";
			txtPlantedDate.Text = HeaderView.Context.GetString(Resource.String.label_plant);
			txtLegalLand.Text = fieldDetails.Legal;

			if (fieldDetails.HarvestDate != null)
			{
				if (fieldDetails.HarvestDate.Value.Year > 1500)
				{
					txtPlantedDate.Text = fieldDetails.GetHarvestDateString();
					return;
				}
			}

			if (fieldDetails.SeededDate != null)
			{
				if (fieldDetails.SeededDate.Value.Year > 1500)
				{
					// Example: seeded 10.7 days ago gives Floor 10, shown as "[10 DAP]".
					double days = (DateTime.Now - fieldDetails.SeededDate.Value).TotalDays;

					txtPlantedDate.Text = fieldDetails.SeededDate.Value.ToString("yyyy-MM-dd") + " [" + Convert.ToInt32(Math.Floor(days)).ToString() + " DAP]";
				}
			}
		}

		/// <summary>
		/// With a seeded date whose year is above 1500, days are counted from seeding to the scout
		/// date; otherwise from the scout date to now. Convert.ToInt32 rounds while the label uses
		/// Floor. So 0.4 days shows "today", but 0.6 rounds to 1, fails the check, and prints "[0
		/// DAP]".
		/// </summary>
		public string GetScoutDate(DateTime dateTime)
		{
			string displayplanteddate;

			double days = (DateTime.Now - dateTime).TotalDays;

			if (fieldDetails.SeededDate != null)
			{
				if (fieldDetails.SeededDate.Value.Year > 1500)
				{
					days = (dateTime - fieldDetails.SeededDate.Value).TotalDays;
				}
			}

			if (Convert.ToInt32(days) == 0)
			{
				displayplanteddate = dateTime.ToString("yyyy-MM-dd") + " [" + HeaderView.Context.GetString(Resource.String.label_today) + "]";
			}
			else
			{
				displayplanteddate = dateTime.ToString("yyyy-MM-dd") + " [" + Convert.ToInt32(Math.Floor(days)).ToString() + " DAP]";
			}

			return displayplanteddate;
		}


		/// <summary>
		/// A harvest date takes precedence with no year check, unlike in Refresh; a seeded date at
		/// or before year 1500 leaves the plant label in place.
		/// </summary>
		public string GetSeedDate()
		{
			string txt = HeaderView.Context.GetString(Resource.String.label_plant);

			if (fieldDetails.HarvestDate != null)
			{
				txt = fieldDetails.GetHarvestDateString();
			}
			else if (fieldDetails.SeededDate != null)
			{
				if (fieldDetails.SeededDate.Value.Year > 1500)
				{
					double days = (DateTime.Now - fieldDetails.SeededDate.Value).TotalDays;

					if (Convert.ToInt32(days) == 0)
					{
						txt = fieldDetails.SeededDate.Value.ToString("yyyy-MM-dd") + " [" + HeaderView.Context.GetString(Resource.String.label_today) + "]";
					}
					else
					{
						txt = fieldDetails.SeededDate.Value.ToString("yyyy-MM-dd") + " [" + Convert.ToInt32(Math.Floor(days)).ToString() + " DAP]";
					}
				}
			}
			return txt;
		}
		private void btnExpand_Click()
		{
			// how big is this thing?
			var count = fieldDetails.PesticideApplications.Count + 1;
			// The height is estimated as 60 per row plus 80. One row beyond the application count
			// is included, so 3 applications give 4 * 60 + 80 = 320.
			var bound = (count * 60) + 80;

			animator.SetIntValues(0, bound);

			animator.Start();

			btnExpand.Visibility = ViewStates.Gone;
			btnContract.Visibility = ViewStates.Visible;
		}

		private void btnContract_Click()
		{
			var count = fieldDetails.PesticideApplications.Count + 1;
			var bound = (count * 60) + 80;

			// The same formula as expand reverses the animation exactly, provided the application
			// count has not changed in between.
			animator.SetIntValues(bound, 0);

			animator.Start();

			btnExpand.Visibility = ViewStates.Visible;
			btnContract.Visibility = ViewStates.Gone;
		}

		private void animator_Update(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
		{
			// Reassigning LayoutParameters is what makes the panel relayout at the new height on
			// each frame.
			layoutParams.Height = (int)e.Animation.AnimatedValue;
			llExtra.LayoutParameters = layoutParams;

			if (OtherViewToExpand != null)
			{
				// A fresh LinearLayout.LayoutParams is built each frame from the saved width and
				// height, so the other view's original size is never overwritten.
				otherLayoutParams = new Android.Widget.LinearLayout.LayoutParams(otherWidth, layoutParams.Height + otherHeight);
				OtherViewToExpand.LayoutParameters = otherLayoutParams;
			}
		}

		/// <summary>
		/// Returns the first non-zero pixel from three samples: near the top-left, the middle, then
		/// near the opposite corner. It returns 0 when there is no bitmap or when all three samples
		/// are 0.
		/// </summary>
		public int GetBoundaryColor()
		{
			if (bm == null)
			{
				return 0;
			}

			var c = bm.GetPixel(5, 5);

			if (c == 0)
			{
				c = bm.GetPixel(bm.Height / 2, bm.Width / 2);
			}
			if (c == 0)
			{
				c = bm.GetPixel(bm.Height - 5, bm.Width - 5);
			}

			return c;
		}
	}
}
