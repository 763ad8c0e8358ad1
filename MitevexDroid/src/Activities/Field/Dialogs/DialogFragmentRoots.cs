/*
 * Edits five root observations of a field report through radio groups and writes the chosen button
 * labels back to FieldReport on save. When no FieldReport is supplied, OnCreateView loads one by
 * ViewModelBag.FieldReportId. It then preselects each group from the report's current value. Save
 * copies the checked text of each group that has a selection, logs an analytics event with true,
 * calls OnClose and dismisses. Dismiss logs the same event with false and closes without copying
 * anything.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
	public class DialogFragmentRoots : MitevexDialogFragment
	{
		/// <summary>
		/// when save pressed
		/// </summary>
		public Action OnClose;

		View view;
		bool isReadOnly;
		Button dismiss;

		public bool isShowing = false;

		public DialogFragmentRoots () { }

		/// <summary>
		/// Every access type other than ReadWrite makes the content read-only.
		/// </summary>
		public DialogFragmentRoots (AccessType accessType)
		{
			if(accessType == AccessType.ReadWrite)
			{
				isReadOnly = false;
			}
			else
			{
				isReadOnly = true;
			}
		}

		public FieldReportViewModel FieldReport
		{
			get ;
			set;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			ActivityHelper.setTitle (Dialog.Window, GetString (Resource.String.fieldscout_nodules));
			// A page view is tracked each time the view is created, not only the first time.
			FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.fieldscout_nodules));

			view = inflater.Inflate (Resource.Layout.DialogFragmentRoots, container, true);
			dismiss = view.FindViewById<Button>(Resource.Id.buttonDismiss);

			// Read-only mode passes the content to SetViewForReadOnly and keeps Dismiss enabled so
			// the dialog can be closed.
			if(isReadOnly)
			{
				LinearLayout contentView = view.FindViewById<LinearLayout> (Resource.Id.DialogContentView);
				ActivityHelper.SetViewForReadOnly (contentView);
				dismiss.Enabled = true;
			}

			// A report supplied by the caller is edited in place; otherwise one is loaded for the
			// current field report id.
			if (FieldReport == null) 
			{
				FieldReport = new FieldReportViewModel ();
				FieldReport.Get (ViewModelBag.FieldReportId);
			}

			ActivityHelper.HookUpButton (view, Button_Dismiss_Click, Resource.Id.buttonDismiss);
			ActivityHelper.HookUpButton (view, Button_Save_Click, Resource.Id.buttonSave);
			// Each group is preselected from the report's stored text for that observation.
			ActivityHelper.HookUpRadioGroup (view, FieldReport.RootDevelopment, Resource.Id.rgRootDevelopment);
			ActivityHelper.HookUpRadioGroup (view, FieldReport.RootExudates, Resource.Id.rgRootExudates);
			ActivityHelper.HookUpRadioGroup (view, FieldReport.RootMycorrhiza, Resource.Id.rgRootMycorrhiza);
			ActivityHelper.HookUpRadioGroup (view, FieldReport.RootDowngrowth, Resource.Id.rgRootDowngrowth);
			ActivityHelper.HookUpRadioGroup (view, FieldReport.RootNodules, Resource.Id.rgRootNodules);

			return view;
		}

		/// <summary>
		/// For a group with nothing checked, CheckedRadioButtonId is -1, FindViewById returns null
		/// and that report field keeps its old value. The stored value is the button's label text.
		/// </summary>
		void Button_Save_Click (object sender, EventArgs e)
		{
			RadioGroup rgRootDevelopment = view.FindViewById<RadioGroup> (Resource.Id.rgRootDevelopment);
			RadioGroup rgroot_exudates = view.FindViewById<RadioGroup>(Resource.Id.rgRootExudates);
			RadioGroup rgroot_mycorrhiza = view.FindViewById<RadioGroup>(Resource.Id.rgRootMycorrhiza);
			RadioGroup rgroot_downgrowth = view.FindViewById<RadioGroup>(Resource.Id.rgRootDowngrowth);
			RadioGroup rgroot_nodules = view.FindViewById<RadioGroup>(Resource.Id.rgRootNodules);
		
			RadioButton root_development = view.FindViewById<RadioButton> (rgRootDevelopment.CheckedRadioButtonId);
			if (root_development != null) 
			{
				FieldReport.RootDevelopment = root_development.Text;
			}

			RadioButton root_exudates = view.FindViewById<RadioButton> (rgroot_exudates.CheckedRadioButtonId);
			if (root_exudates != null) 
			{
				FieldReport.RootExudates = root_exudates.Text;
			}

			RadioButton root_mycorrhiza = view.FindViewById<RadioButton> (rgroot_mycorrhiza.CheckedRadioButtonId);
			if (root_mycorrhiza != null) 
			{
				FieldReport.RootMycorrhiza = root_mycorrhiza.Text;
			}

			RadioButton root_downgrowth = view.FindViewById<RadioButton> (rgroot_downgrowth.CheckedRadioButtonId);
			if (root_downgrowth != null) 
			{
				FieldReport.RootDowngrowth = root_downgrowth.Text;
			}

			RadioButton root_nodules = view.FindViewById<RadioButton> (rgroot_nodules.CheckedRadioButtonId);
			if (root_nodules != null) 
			{
				FieldReport.RootNodules = root_nodules.Text;
			}

			// The final true marks this event as a save; the dismiss handler sends false.
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutRootTileSaveTapped(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, true));

			OnClose();
			Dismiss();
			isShowing = false;
		}

		public override void OnResume ()
		{
			// Sizes the window to wrap its content before the base resume runs.
			Dialog.Window.SetLayout (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			base.OnResume ();
		}

		void Button_Dismiss_Click(object sender, EventArgs e)
		{
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutRootTileSaveTapped(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, false));
			Dismiss ();
			isShowing = false;
		}

		/// <summary>
		/// Clears isShowing however the view goes away, not only through the buttons.
		/// </summary>
		public override void OnDestroyView ()
		{
			base.OnDestroyView ();
			isShowing = false;
		}

		/// <summary>
		/// Dismisses itself when the host pauses.
		/// </summary>
		public override void OnPause ()
		{
			base.OnPause ();
			Dismiss ();
		}

		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
		}
	}
}
