/*
 * Builds a dialog that names a geometry and picks exactly one of three types: path, polygon or
 * management zone. OnCreateView reads Title, PathName, TypeName and DisableType, so callers set
 * them before the view is created. Save rejects a blank name, then passes the name and a type
 * string to SaveClicked and dismisses. Cancel calls DismissClicked first. Every exit clears
 * isShowing and hides the keyboard through the activity property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Core;
using Mitevex.Core.Util;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    /// <summary>
    /// Dialog that names a new path, polygon or management zone and reports the name with its
    /// geometry type string.
    /// </summary>
    public class DialogFragmentAddPath : MitevexDialogFragment
    {
        private View view;

        private LinearLayout llType;

        private EditText etPathName;
        private CheckBox cbPath;
        private CheckBox cbPolygon;
        private CheckBox cbManagementZone;

        private LinearLayout llPath;
        private LinearLayout llPolygon;
        private LinearLayout llMgmtZone;

        private Button save;
        private Button dismiss;

        /// <summary>
        /// Set once by the constructor and read only in OnCreateView.
        /// </summary>
        private bool isReadOnly;

        public string Title { get; set; }
        /// <summary>
        /// Cleared in Save, Cancel and OnDismiss but never set to true here.
        /// </summary>
        public bool isShowing;
        public string PathName { get; set; }
        /// <summary>
        /// When true, the whole type row is hidden, and Save reports whichever type was
        /// preselected.
        /// </summary>
        public bool DisableType;
        /// <summary>
        /// Only "LineString", "Polygon" and "ManagementZone" change the preselection; any other
        /// value leaves Path checked.
        /// </summary>
        public string TypeName;

        /// <summary>
        /// Used only by CloseKeyboard; while it is null, the keyboard is not hidden.
        /// </summary>
        public Activity activity { get; set; }
        /// <summary>
        /// Receives the sender, the event args, the raw name text and one of the three type
        /// strings.
        /// </summary>
        public Action<object, EventArgs, string, string> SaveClicked { get; set; }
        public Action DismissClicked { get; set; }

        /// <summary>
        /// The parameterless form opens the dialog editable.
        /// </summary>
        public DialogFragmentAddPath() : this(AccessType.ReadWrite)
        {
        }

        public DialogFragmentAddPath(AccessType accessType) : base()
        {
            // Any access type other than ReadWrite opens the dialog read-only, with Save disabled
            // and Cancel still enabled.
            isReadOnly = accessType == AccessType.ReadWrite ? false : true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.dialog_add_pathway, container, true);

            ActivityHelper.setTitle(Dialog.Window, Title);

            // Resizes the window for the soft keyboard so the buttons stay reachable.
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);

            llType = view.FindViewById<LinearLayout>(Resource.Id.ll_type);

            cbPath = view.FindViewById<CheckBox>(Resource.Id.cb_path);
            cbPolygon = view.FindViewById<CheckBox>(Resource.Id.cb_polygon);
            cbManagementZone = view.FindViewById<CheckBox>(Resource.Id.cb_management_zone);

            etPathName = ActivityHelper.FindEditText(view, Resource.Id.et_path_name);
            etPathName.Text = PathName;

            llPath = view.FindViewById<LinearLayout>(Resource.Id.ll_cb_Path);
            llPolygon = view.FindViewById<LinearLayout>(Resource.Id.ll_cb_Polygon);
            llMgmtZone = view.FindViewById<LinearLayout>(Resource.Id.ll_cb_MgmtZone);

            // Path is the default type; a matching TypeName below replaces it with the stored
            // type.
            cbPath.Checked = true;
            cbPath.Click += cb_CheckedChange;
            cbPolygon.Click += cb_CheckedChange;
            cbManagementZone.Click += cb_CheckedChange;
            // The rows are clickable as well as the boxes, so a tap anywhere on a row selects its
            // type.
            llPath.Click += cb_CheckedChange;
            llPolygon.Click += cb_CheckedChange;
            llMgmtZone.Click += cb_CheckedChange;

            save = ActivityHelper.HookUpButton(view, Save, Resource.Id.btn_save);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.btn_cancel);

            // Save is disabled so SaveClicked cannot fire, and Cancel is re-enabled after the
            // helper runs.
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.mainDialog));
                save.Enabled = false;
                dismiss.Enabled = true;
            }

            if (!string.IsNullOrEmpty(TypeName))
            {
                switch (TypeName)
                {
                    case "LineString":
                        cbPath.Checked = true;
                        break;
                    case "Polygon":
                        // Path has to be cleared here because it was checked as the default above.
                        cbPath.Checked = false;
                        cbPolygon.Checked = true;
                        break;
                    case "ManagementZone":
                        cbPath.Checked = false;
                        cbManagementZone.Checked = true;
                        break;
                }
            }
            llType.Visibility = DisableType ? ViewStates.Gone : ViewStates.Visible;

            //Check for core new option access - module flag
            if (!UserModuleAccessUtility.CheckUserModulesAccess(
                ViewModelBag.FarmMasterId,
                ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()).ShowFieldZones)
            {
                // Only visibility changes; a box already checked from TypeName stays checked.
                llMgmtZone.Visibility = ViewStates.Gone;
            }

            return view;
        }

        private void cb_CheckedChange(object sender, EventArgs e)
        {
            // Boxes behave like a radio group: clicking one clears the others.
            if(sender is CheckBox)
            {
                List<CheckBox> cbs = new List<CheckBox>();
                cbs.Add(cbPolygon);
                cbs.Add(cbPath);
                cbs.Add(cbManagementZone);

                // Clicking a box that is already checked toggles it off, so the sender is
                // re-checked afterwards. Tapping the selected box therefore leaves one box
                // selected.
                foreach (var i in cbs.Where(x => x != (CheckBox)sender))
                    i.Checked = false;
                ((CheckBox)sender).Checked = true;
            }
            else
            {
                // A row tap checks the box that is the row's second child, so each row layout must
                // keep its checkbox at index 1. For example, tapping llPolygon checks cbPolygon
                // and clears the other two.
                List<CheckBox> cbs = new List<CheckBox>();
                cbs.Add(cbPolygon);
                cbs.Add(cbPath);
                cbs.Add(cbManagementZone);
                foreach (var i in cbs)
                    i.Checked = ((LinearLayout)sender).GetChildAt(1) == i;
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            // The dialog is dismissed whenever its host pauses, so it never survives a rotation or
            // backgrounding.
            this.Dismiss();
        }

        private void Save(object sender, EventArgs e)
        {
            // A blank or whitespace-only name marks the field, shows a toast and keeps the dialog
            // open without calling SaveClicked.
            if (string.IsNullOrWhiteSpace(etPathName.Text))
            {
                etPathName.Error = GetString(Resource.String.error_DataField_emptyField);
                Toast.MakeText(Context, Resource.String.error_DataField_emptyField, ToastLength.Short).Show();
                return;
            }

            if (SaveClicked != null)
            {
                // Checked in the order Path, then Polygon; any other state is reported as
                // ManagementZone.
                if (cbPath.Checked)
                    SaveClicked(sender, e, etPathName.Text, "LineString");
                else if (cbPolygon.Checked)
                    SaveClicked(sender, e, etPathName.Text, "Polygon");
                else
                    SaveClicked(sender, e, etPathName.Text, "ManagementZone");
            }

            Dismiss();
            isShowing = false;
            CloseKeyboard();
        }

        /// <summary>
        /// DismissClicked fires only from this button, not from a back press or a dismiss on pause.
        /// </summary>
        private void Cancel(object sender, EventArgs e)
        {
            if (DismissClicked != null)
            {
                DismissClicked();
            }
            Dismiss();
            isShowing = false;
            CloseKeyboard();
        }

        /// <summary>
        /// Covers dismissals that bypass the buttons, so isShowing and the keyboard are reset on
        /// those too.
        /// </summary>
        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            isShowing = false;
            CloseKeyboard();
        }

        private void CloseKeyboard()
        {
            // With no focused view there is no window token, so the keyboard is left alone.
            if (activity != null && activity.CurrentFocus != null)
            {
                InputMethodManager imm =
                    (InputMethodManager) activity.GetSystemService(Context.InputMethodService);
                imm.HideSoftInputFromWindow(activity.CurrentFocus.WindowToken, HideSoftInputFlags.None);
            }
        }
    }
}
