/*
 * Shows read-only details for the current field and crop year. FindViews looks up the layout's
 * views and sets the area label and title. GetData loads the first FieldInformationViewModel
 * matching ViewModelBag's field and crop year, or an empty one if none exists. Bind copies that
 * model into the text views, and module access checks decide whether the contract, grade and
 * customer sections are shown. Bind reads fieldInformation, so it depends on GetData having run
 * first.
 */
using Braverix.CoreUi;
using Mitevex.Droid;
using Mitevex.Core;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Content;

namespace Mitevex.Droid.Activities.Field
{
	using System;
	using System.Collections.Generic;

	using Android.OS;
	using Android.Views;
	using Android.Widget;
	using Mitevex.Core.ViewModel;
	using Mitevex.Core.DataModel;

	/// <summary>
	/// The field information.
	/// </summary>
	[Activity(Label = "@string/fieldDetailTitle", ParentActivity = typeof(FieldDetailsActivity), ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation)]
	public class FieldInformationActivity : MitevexActivity
	{
		/// <summary>
		/// Set by GetData. It is never null after GetData runs, and holds an empty model when no
		/// record exists.
		/// </summary>
		private FieldInformationViewModel fieldInformation;

		private LinearLayout llCompanyContract;
		private LinearLayout llGrade;
		private LinearLayout llMultiYear;
		private LinearLayout llSeason;

		private LinearLayout llCustomer;

		private TextView txtFieldName;
		private TextView txtAreaLabel;
		private TextView txtArea;
		private TextView txtFarmName;
		private TextView txtCrop;
		private TextView txtDescription;
		private TextView txtVariety;
		private TextView txtGrade;
		private TextView txtMultiYear;
		private TextView txtSeason;
		private TextView txtSoilType;
		private TextView txtPreviousCrop;
		private TextView txtContractStatus;
		private TextView txtContractNum;
		private TextView txtContractClass;
		private TextView txtProcessor;
		private TextView txtCustomer;

		/// <summary>
		/// Initializes a new instance of the <see cref="Mitevex.Droid.Activities.Field.FieldInformationActivity"/> class.
		/// </summary>
		public FieldInformationActivity()
		{
			this.Threadit = false;
		}

		public FieldInformationActivity(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Finds the views.
		/// </summary>
		public override void FindViews()
		{
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldInformation);

			llCompanyContract = view.FindViewById<LinearLayout>(Resource.Id.companyContraceLayout);
			llGrade = view.FindViewById<LinearLayout>(Resource.Id.gradeLayout);
			llMultiYear = view.FindViewById<LinearLayout>(Resource.Id.multiYearLayout);
			llSeason = view.FindViewById<LinearLayout>(Resource.Id.seasonLayout);
			llCustomer = view.FindViewById<LinearLayout>(Resource.Id.customerLayout);

			txtFieldName = ActivityHelper.FindTextView(view, Resource.Id.fieldName);
			txtArea = ActivityHelper.FindTextView(view, Resource.Id.area);
			txtFarmName = ActivityHelper.FindTextView(view, Resource.Id.farmName);
			txtCrop = ActivityHelper.FindTextView(view, Resource.Id.cropField);
			txtDescription = ActivityHelper.FindTextView(view, Resource.Id.cropDescription);
			txtVariety = ActivityHelper.FindTextView(view, Resource.Id.variety);
			txtGrade = ActivityHelper.FindTextView(view, Resource.Id.grade);
			txtSoilType = ActivityHelper.FindTextView(view, Resource.Id.soilType);
			txtPreviousCrop = ActivityHelper.FindTextView(view, Resource.Id.priorCrop);
			txtContractStatus = ActivityHelper.FindTextView(view, Resource.Id.contractStatus);
			txtContractNum = ActivityHelper.FindTextView(view, Resource.Id.contractNum);
			txtContractClass = ActivityHelper.FindTextView(view, Resource.Id.contractClass);
			txtProcessor = ActivityHelper.FindTextView(view, Resource.Id.processor);
			txtCustomer = ActivityHelper.FindTextView(view, Resource.Id.customer);
			txtSeason = ActivityHelper.FindTextView(view, Resource.Id.season);
			txtMultiYear = ActivityHelper.FindTextView(view, Resource.Id.multiYear);

			// The area label's resource name comes from ViewModelBag.GetAreaTag("acresTitle") and
			// is resolved by name at runtime. That name must exist as a string resource in this
			// package.
			txtAreaLabel = ActivityHelper.HookUpTextView(view, null, Resource.Id.areaTitle, this.Resources.GetString(this.Resources.GetIdentifier(ViewModelBag.GetAreaTag("acresTitle"), "string", this.PackageName)));

			Title = FieldTranslationHelper.TranslateFieldString("fieldDetailTitle", this);
		}
		
		/// <summary>
		/// Gets the data.
		/// </summary>
		public override void GetData()
		{
			// Only the first match is used when several records are returned.
			List<FieldInformationViewModel> fieldInformationList = FieldInformationViewModel.GetByFieldIdAndCropYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
			if(fieldInformationList != null && fieldInformationList.Count > 0)
			{
				fieldInformation = fieldInformationList[0];
			}
			else
			{
				fieldInformation = new FieldInformationViewModel();
			}
		}

		/// <summary>
		/// Gets the refreshable data.
		/// </summary>
		public override void GetRefreshableData()
		{
		}

		/// <summary>
		/// Binds the data to the UI.
		/// </summary>
		public override void Bind()
		{
			txtFieldName.BindTextView(fieldInformation.FieldName);
			txtArea.BindTextView(fieldInformation.DisplayArea);
			txtFarmName.BindTextView(fieldInformation.FarmName);

			// When an actual crop id is recorded, all four crop fields show actual values.
			// Otherwise all four show the intended-crop values, so the two sets are never mixed.
			if (fieldInformation.ActualCropId.HasValue)
			{
				txtCrop.BindTextView(fieldInformation.ActualCrop);
				txtDescription.BindTextView(fieldInformation.ActualCropDesc);
				txtVariety.BindTextView(fieldInformation.ActualVariety);
				txtGrade.BindTextView(fieldInformation.ActualGrade);
			}
			else
			{
				txtCrop.BindTextView(fieldInformation.IntendCrop);
				txtDescription.BindTextView(fieldInformation.CropDesc);
				txtVariety.BindTextView(fieldInformation.Variety);
				txtGrade.BindTextView(fieldInformation.Grade);
			}

			txtSoilType.BindTextView(fieldInformation.SoilType);
			// The strings are joined unconditionally, so when both prior crop values are null the
			// view shows " - ".
			txtPreviousCrop.BindTextView(fieldInformation.PriorCrop + " - " + fieldInformation.PriorCropDesc);

			// Without company contract module access for this farm master and company, the
			// contract section is hidden and its texts are cleared. The customer text is cleared
			// too, though its row's visibility is set separately below.
			if (!ModuleAccessView.CheckAccess("MDL-COMPANY-CONTRACT", ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()))
			{
				llCompanyContract.Visibility = ViewStates.Gone;

				txtContractStatus.BindTextView(string.Empty);
				txtContractNum.BindTextView(string.Empty);
				txtContractClass.BindTextView(string.Empty);
				txtProcessor.BindTextView(string.Empty);
				txtCustomer.BindTextView(string.Empty);
			}
			else
			{
				llCompanyContract.Visibility = ViewStates.Visible;

				txtContractStatus.BindTextView(fieldInformation.ContractStatus);
				txtContractNum.BindTextView(fieldInformation.ContractNum);
				txtContractClass.BindTextView(fieldInformation.ContractClass);
				txtProcessor.BindTextView(fieldInformation.Processor);
				txtCustomer.BindTextView(fieldInformation.Customer);
			}

			// The grade row is shown only when the company has crop grade module access.
			if (!ModuleAccessView.CheckCompanyAccess("MDL-CROP-GRADE", ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault()))
			{
				llGrade.Visibility = ViewStates.Gone;
			}
			else
			{
				llGrade.Visibility = ViewStates.Visible;
			}

			// By default the multi-year row shows N/A and the season row is hidden. Perennial
			// crops override both below.
			llMultiYear.Visibility = ViewStates.Visible;
			llSeason.Visibility = ViewStates.Gone;

			txtMultiYear.Text = GetString(Resource.String.na);

			if (fieldInformation.IsPerennialCrop.GetValueOrDefault(false))
			{
				// A missing season number becomes 1. For example, SeasonNumber 3 with
				// IsFinalSeason true shows "3 (" plus the finalSeason text plus ")".
				var seasonNumber = fieldInformation.SeasonNumber.GetValueOrDefault(1).ToString();

				if (fieldInformation.IsFinalSeason.GetValueOrDefault())
					seasonNumber = seasonNumber + " (" + GetString(Resource.String.finalSeason) + ")";

				llSeason.Visibility = ViewStates.Visible;
				txtMultiYear.Text = GetString(Resource.String.perennialYes);
				txtSeason.Text = seasonNumber;
			}

			// Unlike the other checks, having the grower view module hides the customer row, and
			// lacking it shows the row.
			llCustomer.Visibility = ModuleAccessView.CheckCompanyAccess("MDL-COMPANY-MOBILE-GROWER-VIEW", ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault()) ? ViewStates.Gone : ViewStates.Visible;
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
				// The home (up) button finishes this activity instead of using the default
				// navigation.
				case Android.Resource.Id.Home:
					Finish();
					return true;
			}
			return base.OnOptionsItemSelected(item);
		}
	}
}
