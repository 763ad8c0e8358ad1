/*
 * Binds FieldReportDiseaseViewModel items to list rows in the same way as the report list: each
 * new row gets a three-column or date cell, a ViewHolder caches its views, and each bind copies
 * the item's IsSelected into the row checkbox. Here both Bind overloads attach the item, and the
 * constructor takes the column count and access type directly, with no load callback. The holder's
 * change handler keeps IsSelected in step with the box, sends the record id to ItemSelected on
 * each change, and passes the box to ItemWasChecked.
 */
using Android.App;
using Android.Widget;
using Android.Views;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using System;
using Android.Util;
using Android.Graphics;
using Mitevex.Droid.Util;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Adaptors
{
	public class FieldReportDiseaseAdapter : BaseAdapter<ISearchable> {
		/// <summary>
		/// Indexed by position; Count, GetItemId and the indexer all read it directly.
		/// </summary>
		public List<FieldReportDiseaseViewModel> items;
		public Android.Graphics.Color TextColor;
		Activity context;
		public Action<CheckBox> ItemWasChecked;
		/// <summary>
		/// Must be set before rows are created, because each holder copies it in Initialize.
		/// </summary>
		public Action<int> ItemSelected;
		public string FontToUse = "OpenSans-Regular.ttf";
		/// <summary>
		/// Zero leaves the layout's size; any positive value is applied to every text view the
		/// holder found.
		/// </summary>
		public int TextSize = 0;
		/// <summary>
		/// Chooses the layout when a row is inflated and the Bind overload on every bind. The
		/// holder only found the views matching the value in force at inflation.
		/// </summary>
		public bool UseDate = false;
		bool isReadOnly;

		public int NumColumns = 3;
		/// <summary>
		/// The constructor's numColumns replaces the default of 3. ReadWrite gives editable rows;
		/// any other access type marks newly inflated rows read-only.
		/// </summary>
		public FieldReportDiseaseAdapter(Activity context, List<FieldReportDiseaseViewModel> items,
			Action<CheckBox> checkChanged, int numColumns, AccessType accessType):base() {
			ItemWasChecked = checkChanged;
			this.context = context;
			this.items = items;
			TextSize = 0;
			NumColumns = numColumns;
			if(accessType == AccessType.ReadWrite)
			{
				isReadOnly = false;
			}
			else
			{
				isReadOnly = true;
			}
		}

		public override long GetItemId (int position)
		{
			// Ids come from the disease records; GetView also sets them on each row view.
			return items [position].Id;
		}

		public override ISearchable this[int position] {
			get { return items [position]; }
		}

		public override bool AreAllItemsEnabled()
		{
			return true;
		}
		public override bool IsEnabled(int position) {
			return true;
		}

		public override int Count {
			get { return this.items.Count; }
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var item = items [position];
			ViewHolder holder;

			var view = convertView; // re-use an existing view, if one is available
			// Only a new view is inflated and given a holder and the read-only treatment; a
			// recycled view keeps both.
			if (view == null) {
				if (!UseDate) {
					view = context.LayoutInflater.Inflate (Resource.Layout.FieldReportCell3Col, null);
				} else {
					view = context.LayoutInflater.Inflate (Resource.Layout.FieldReportCell3ColDate, null);
				}

				holder = new ViewHolder ();
				holder.Initialize (view, FontToUse, ItemWasChecked, UseDate, TextSize, ItemSelected);
				view.Tag = holder;

				if (isReadOnly) {
					var ll = view.FindViewById<LinearLayout>(Resource.Id.HolderView);
					ActivityHelper.SetViewForReadOnly(ll);
				}
			}

			holder = (ViewHolder)view.Tag;
			// A recycled row takes on the id of the record now bound to it.
			view.Id = item.Id;

			// Both overloads receive the item, so the checkbox can update its IsSelected.
			if (!UseDate) {
				holder.Bind (item.DisplayValue1, item.DisplayValue2, item.DisplayValue3, NumColumns, UseDate, item);
			} else {
				holder.Bind (item.SearchDate, item.DisplayValue2, item.DisplayValue3, NumColumns, UseDate, item);
			}

			return view;
		}
		void box_CheckedChange (object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			if (ItemWasChecked != null) {
				ItemWasChecked.Invoke ((CheckBox)sender);
			}
		}

		/// <summary>
		/// Holds a row's views and callbacks. It is created once per inflated view and rebound to
		/// each item the row shows.
		/// </summary>
		class ViewHolder : Java.Lang.Object {
			TextView txtVar1;
			TextView txtDateDay;
			TextView txtDateWeekDay;
			TextView txtDateMonth;

			TextView txtVar2;
			TextView txtVar3;
			CheckBox box;
			Action<CheckBox> Checked;
			Action<int> itemSelected;
			FieldReportDiseaseViewModel Frd;
			/// <summary>
			/// Finds Var1 or the three date views depending on useDate, leaving the other set null.
			/// It attaches the holder's change handler to the checkbox once.
			/// </summary>
			public void Initialize (View view, string fontToUse, Action<CheckBox> chkd, bool useDate, int TextSize, Action<int> itemSelected) {
				if (!useDate) {
					txtVar1 = view.FindViewById<TextView> (Resource.Id.Var1);
					ActivityHelper.SetFont (txtVar1, fontToUse);
				} else {
					txtDateDay = view.FindViewById<TextView> (Resource.Id.DateDay);
					txtDateWeekDay = view.FindViewById<TextView> (Resource.Id.DateWeekDay);
					txtDateMonth = view.FindViewById<TextView> (Resource.Id.DateMonth);
				}
				txtVar2 = view.FindViewById<TextView> (Resource.Id.Var2);
				ActivityHelper.SetFont (txtVar2, fontToUse);

				txtVar3 = view.FindViewById<TextView> (Resource.Id.Var3);
				ActivityHelper.SetFont (txtVar3, fontToUse);

				box = view.FindViewById<CheckBox> (Resource.Id.checkBoxControl1);
				Checked = chkd;
				box.CheckedChange += box_CheckedChange;
				this.itemSelected = itemSelected;

				if (TextSize > 0) {
					if (txtVar1 != null) {
						txtVar1.TextSize = TextSize;
					}
					txtVar2.TextSize = TextSize;
					txtVar3.TextSize = TextSize;
				}
			}

			/// <summary>
			/// Sets the texts and attaches the record. For 2 or 1 columns, the trailing views
			/// switch to wrap-content with zero weight.
			/// </summary>
			public void Bind (string DisplayValue1, string DisplayValue2, string DisplayValue3, int NumCols, bool useDate, FieldReportDiseaseViewModel frd) {
				Frd = frd;
				txtVar1.Text = DisplayValue1;
				txtVar2.Text = DisplayValue2;
				txtVar3.Text = DisplayValue3;

				if (NumCols == 2) {
					txtVar3.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
				} else if (NumCols == 1) {
					txtVar3.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
					txtVar2.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
				}

				// Setting Checked raises CheckedChange. An unselected report on a row that was
				// checked is not reported, as the handler ignores an uncheck of an unselected report.
				if (frd.IsSelected) {
					box.Checked = true;
				}
				else
				{
					box.Checked = false;
				}
			}

			/// <summary>
			/// Same as the plain Bind, but the first column is the date as day, short month name
			/// and full weekday name, in the current culture.
			/// </summary>
			public void Bind (DateTime? DisplayValue1, string DisplayValue2, string DisplayValue3, int NumCols, bool useDate, FieldReportDiseaseViewModel frd) {
				Frd = frd;
				// A null date clears the date views.
				if (DisplayValue1 != null) {
					txtDateDay.Text = DisplayValue1.Value.ToString ("dd");
					txtDateMonth.Text = DisplayValue1.Value.ToString ("MMM");
					txtDateWeekDay.Text = DisplayValue1.Value.ToString ("dddd");
				} else {
					txtDateDay.Text = string.Empty;
					txtDateMonth.Text = string.Empty;
					txtDateWeekDay.Text = string.Empty;
				}
				txtVar2.Text = DisplayValue2;
				txtVar3.Text = DisplayValue3;

				if (NumCols == 2) {
					txtVar3.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
				} else if (NumCols == 1) {
					txtVar3.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
					txtVar2.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
				}

				if (frd.IsSelected) {
					box.Checked = true;
				}
				else
				{
					box.Checked = false;
				}
			}
			/// <summary>
			/// Frd must have been set by a Bind before the box changes, since it is read here
			/// without a null check. ItemWasChecked runs after every change except an ignored
			/// uncheck.
			/// </summary>
			void box_CheckedChange (object sender, CompoundButton.CheckedChangeEventArgs e)
			{
				if (box.Checked) {
					// A check on an already selected report is ignored, so rebinding a selected
					// row does not report it again. An uncheck is reported only for a selected report.
					if (!Frd.IsSelected) {

						Frd.IsSelected = true;
						if (itemSelected != null) {
							itemSelected (Frd.Id);
						}
					}

				} else {
					if (!Frd.IsSelected) {
						return;
					}
					Frd.IsSelected = false;
					if (itemSelected != null) {
						itemSelected (Frd.Id);
					}
				}

				if (Checked != null) {
					Checked.Invoke ((CheckBox)sender);
				}
			}
		}
	}
}
