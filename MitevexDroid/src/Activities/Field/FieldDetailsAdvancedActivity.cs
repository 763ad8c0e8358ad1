using System;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Content;

namespace Mitevex.Droid.Activities.Field
{
	using Android.OS;
	using Android.Views;
	using Android.Widget;

	/// <summary>
	/// The advanced field details activity.
	/// </summary>
	[Activity(Label = "@string/advancedFieldDetails", ParentActivity = typeof(FieldDetailsActivity), ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation)]
	public class FieldDetailsAdvancedActivity : MitevexActivity
	{
		private LinearLayout llGrade;
		private LinearLayout llSoilType;
		private LinearLayout llPreviousCrop;
		private LinearLayout llContractStatus;

		private TextView txtGrade;
		private TextView txtSoilType;
		private TextView txtPreviousCrop;
		private TextView txtContractStatus;

		/// <summary>
		/// Initializes a new instance of the <see cref="Mitevex.Droid.Activities.Field.FieldDetailsAdvancedActivity"/> class.
		/// </summary>
		public FieldDetailsAdvancedActivity()
		{
			this.Threadit = false;
		}

		public FieldDetailsAdvancedActivity(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Finds the views.
		/// </summary>
		public override void FindViews()
		{
			// Set before the layout is inflated, from a translated field string.
			Title = FieldTranslationHelper.TranslateFieldString("advancedFieldDetails", this);

			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.AdvancedFieldDetails);

			llGrade = view.FindViewById<LinearLayout>(Resource.Id.gradeLayout);
			llSoilType = view.FindViewById<LinearLayout>(Resource.Id.soilTypeLayout);
			llPreviousCrop = view.FindViewById<LinearLayout>(Resource.Id.priorCropLayout);
			llContractStatus = view.FindViewById<LinearLayout>(Resource.Id.contractStatusLayout);

			txtGrade = ActivityHelper.FindTextView(view, Resource.Id.grade);
			txtSoilType = ActivityHelper.FindTextView(view, Resource.Id.soilType);
			txtPreviousCrop = ActivityHelper.FindTextView(view, Resource.Id.priorCrop);
			txtContractStatus = ActivityHelper.FindTextView(view, Resource.Id.contractStatus);
		}

		/// <summary>
		/// Gets the data.
		/// </summary>
		public override void GetData()
		{
		}

		/// <summary>
		/// Gets the refreshable data.
		/// </summary>
		public override void GetRefreshableData()
		{
		}

		/// <summary>
		/// Binds nothing, so the grade, soil, prior crop and contract rows keep their layout
		/// defaults.
		/// </summary>
		public override void Bind()
		{
		}

		public override void ReBind()
		{
		}

		/// <summary>
		/// Refresh this instance.
		/// </summary>
		public override void Refresh()
		{
		}

		/// <summary>
		/// Raises the back pressed event.
		/// </summary>
		public override void OnBackPressed()
		{
			base.OnBackPressed();
		}

		/// <summary>
		/// Raises the create options menu event.
		/// </summary>
		/// <param name="menu">Menu.</param>
		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			return base.OnCreateOptionsMenu(menu);
		}

		/// <summary>
		/// Raises the options item selected event.
		/// </summary>
		/// <param name="item">Item.</param>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				// Home closes this activity and returns to its parent.
				case Android.Resource.Id.Home:
					Finish();
					return true;
			}
			return base.OnOptionsItemSelected(item);
		}
	}
}
