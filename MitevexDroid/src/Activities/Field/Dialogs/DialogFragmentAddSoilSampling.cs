/*
 * Shows a dialog for naming a soil sampling job and choosing between grid and zone sampling.
 * OnCreateView inflates the layout and prefills the name from Name. It checks the box that matches
 * Type and hides the type row when DisableType is set. It also hides the zone option when the
 * user's module access lacks field zones. Both check boxes share one click handler that keeps only
 * the clicked one checked. Save rejects a blank name, otherwise hands the name and chosen type to
 * SaveClicked; Save and Cancel both dismiss, clear isShowing and hide the keyboard through the
 * activity property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
	class DialogFragmentAddSoilSampling : MitevexDialogFragment
	{
		View view;
		LinearLayout llType;
		EditText etName;
		CheckBox cbGrid;
		CheckBox cbZone;
		LinearLayout llZone;
		Button save;
		Button dismiss;
		/// <summary>
		/// Set only by the access-type constructor; the parameterless constructor leaves it false,
		/// so that dialog is editable.
		/// </summary>
		bool isReadOnly;

		public string Title { get; set; }

		public string Name { get; set; }

		public bool isShowing = false;

		public bool DisableType = false;

		/// <summary>
		/// Used only by CloseKeyboard; when left null the keyboard is not hidden on close.
		/// </summary>
		public Activity activity {get;set;}

		/// <summary>
		/// Receives the click sender and args, the name exactly as typed (not trimmed) and the type
		/// of the checked box.
		/// </summary>
		public Action<object, EventArgs, string, SoilSamplingJobViewModel.JobTypes> SaveClicked { get; set; }

		public Action DismissClicked { get; set; }

		/// <summary>
		/// Read once in OnCreateView to pick the initially checked box; clicks on the boxes do not
		/// write back to it.
		/// </summary>
		public SoilSamplingJobViewModel.JobTypes Type = SoilSamplingJobViewModel.JobTypes.Grid;

		public DialogFragmentAddSoilSampling () { }

		public DialogFragmentAddSoilSampling (AccessType accessType)
		{
			// Every access type other than ReadWrite makes the dialog read-only.
			isReadOnly = accessType == AccessType.ReadWrite ? false : true;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			view = inflater.Inflate (Resource.Layout.DialogFragmentSoilSampling, container, true);

			ActivityHelper.setTitle (Dialog.Window, Title);
			Dialog.Window.SetSoftInputMode (SoftInput.AdjustResize);

			llType = view.FindViewById<LinearLayout> (Resource.Id.ltSampleType);
			cbGrid = view.FindViewById<CheckBox> (Resource.Id.cbGrid);
			cbZone = view.FindViewById<CheckBox> (Resource.Id.cbZone);
			etName = ActivityHelper.FindEditText (view, Resource.Id.etName);
			etName.Text = Name;
            llZone = view.FindViewById<LinearLayout>(Resource.Id.layoutZone);

			// Grid is checked up front; when Type is Zone the switch below swaps it for Zone,
			// so only one box ends up checked.
			cbGrid.Checked = true;
			cbGrid.Click += cb_CheckedChange;
			cbZone.Click += cb_CheckedChange;

			save = ActivityHelper.HookUpButton (view, Save, Resource.Id.buttonSave);
			dismiss = ActivityHelper.HookUpButton (view, Cancel, Resource.Id.buttonDismiss);

			// In read-only mode Save is disabled but Dismiss stays enabled, so the dialog can
			// still be closed.
			if(isReadOnly)
			{
				LinearLayout contentView = view.FindViewById<LinearLayout> (Resource.Id.DialogContentView);
				ActivityHelper.SetViewForReadOnly (contentView);
				save.Enabled = false;
				dismiss.Enabled = true;
			}

			switch (Type) {
			case SoilSamplingJobViewModel.JobTypes.Grid:
				cbGrid.Checked = true;
				break;
			case SoilSamplingJobViewModel.JobTypes.Zone:
				cbGrid.Checked = false;
				cbZone.Checked = true;
				break;
			}

            // DisableType hides the whole type row, so the box checked from Type is what Save
            // reports.
            llType.Visibility = DisableType ? ViewStates.Gone : ViewStates.Visible;
            // Disable zone type, if zone feature is not available
            var userModulesAccess = UserModuleAccessUtility.CheckUserModulesAccess(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0);
            // Hide zones
            if (!userModulesAccess.ShowFieldZones)
            {
                // Only the row is hidden; the checked state set above is untouched, so a dialog
                // opened with Type Zone still reports Zone on save.
                llZone.Visibility = ViewStates.Gone;
            }


            return view;
		}

		/// <summary>
		/// Click fires after the box has toggled itself, so the handler unchecks every other box
		/// and re-checks the sender. Example: Grid checked, tap Zone gives Grid false and Zone
		/// true; tapping Zone again toggles it off, then it is set back to true.
		/// </summary>
		void cb_CheckedChange(object sender, EventArgs e)
		{
			List<CheckBox> checkboxList = new List<CheckBox>();

			checkboxList.Add (cbGrid);
			checkboxList.Add (cbZone);

			foreach (var item in checkboxList.Where (x => x != sender)) 
			{
				item.Checked = false;
			}

			((CheckBox)sender).Checked = true;
		}

		/// <summary>
		/// Dismisses itself when the host pauses, so the dialog is not left open in the background.
		/// </summary>
		public override void OnPause()
		{
			base.OnPause();
			Dismiss();
		}

		void Save(object sender, EventArgs e)
		{
			// Whitespace-only names count as empty; the field error and toast are shown and the
			// dialog stays open.
			if (string.IsNullOrWhiteSpace (etName.Text)) 
			{
				etName.Error = GetString (Resource.String.warning_name_required);
				Toast.MakeText (base.Context, Resource.String.warning_name_required, ToastLength.Short).Show ();
				return;
			}

			// If neither box is checked no callback runs, but the dialog is still dismissed below.
			if (SaveClicked != null) 
			{
				if (cbGrid.Checked) {
					SaveClicked (sender, e, etName.Text, SoilSamplingJobViewModel.JobTypes.Grid);
				} else if (cbZone.Checked) {
					SaveClicked (sender, e, etName.Text, SoilSamplingJobViewModel.JobTypes.Zone);
				}
			}

			Dismiss ();
			isShowing = false;
			CloseKeyboard ();
		}

		/// <summary>
		/// DismissClicked is optional and runs before the dialog closes.
		/// </summary>
		void Cancel(object sender, EventArgs e)
		{
			if (DismissClicked != null) 
			{
				DismissClicked ();
			}
			Dismiss ();
			isShowing = false;
			CloseKeyboard ();
		}

		/// <summary>
		/// Runs for every dismissal, including OnPause and the back key, so isShowing and the
		/// keyboard are reset even without a button press.
		/// </summary>
		public override void OnDismiss(Android.Content.IDialogInterface dialog)
		{
			base.OnDismiss(dialog);
			isShowing = false;
			CloseKeyboard ();
		}

		/// <summary>
		/// Hides the keyboard using the window token of whichever view has focus in the activity;
		/// does nothing when no view has focus.
		/// </summary>
		void CloseKeyboard() 
		{
			if (activity != null && activity.CurrentFocus != null) 
			{
				InputMethodManager inputManager = (InputMethodManager)activity.GetSystemService (Android.Content.Context.InputMethodService);
				inputManager.HideSoftInputFromWindow (activity.CurrentFocus.WindowToken,
					HideSoftInputFlags.None);
			}
		}
	}
}
