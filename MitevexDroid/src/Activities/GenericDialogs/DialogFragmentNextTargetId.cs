/*
 * Asks for the next target id for a soil-sampling job, checks it against the current job, and
 * renumbers the traverse path when it is accepted. CurrentActivity, hint, ZoneCode and
 * currentJobViewModel must all be set before the dialog is shown, because the view setup and save
 * path use them without null checks. The keyboard is forced open when the view is built and hidden
 * on each path that closes the dialog.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using Mitevex.Droid.Util;
using Android.Views.InputMethods;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;


namespace Mitevex.Droid.Activities.GenericDialogs
{		
    public class DialogFragmentNextTargetId : MitevexDialogFragment
    {		
        public Action<string> TargetIdChanged;
        public Action Dismissed;
		
        private View view;
        public new Activity CurrentActivity { get; set; }
        public string ZoneCode { get; set; }

        /// <summary>
        /// Shown as the input hint and also treated as the current id: saving the same text,
        /// ignoring case, closes without changes.
        /// </summary>
        public string hint;

        private Button Button_Dismiss;
        private Button Button_Save;
        private EditText etAttributeId;
        private TextView tvName;
        private InputMethodManager imm;

        public SoilSamplingJobViewModel currentJobViewModel;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {                           
            ActivityHelper.setTitle(Dialog.Window, CurrentActivity.GetString(Resource.String.menu_nexttargetid));
            view = inflater.Inflate(Resource.Layout.edit_gridid, container, true);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);

            etAttributeId = view.FindViewById<EditText>(Resource.Id.editTextTargetId);
            // Cap-characters input only makes the keyboard default to capitals; values are still
            // upper-cased in code before use.
            etAttributeId.InputType = Android.Text.InputTypes.TextFlagCapCharacters;
            etAttributeId.Hint = hint;

            tvName = view.FindViewById<TextView>(Resource.Id.textViewDisplayTargetId);
            tvName.Text = GetString(Resource.String.gridname);

            Button_Dismiss = ActivityHelper.HookUpButton(view, DismissPressed, Resource.Id.Button_Dismiss);
            Button_Save = ActivityHelper.HookUpButton(view, SavePressed, Resource.Id.Button_Save);
                     
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Android.Content.Context.InputMethodService);
            imm.ToggleSoftInput(ShowFlags.Forced, 0);
            return view;
        }

        /// <summary>
        /// Dismissed is raised only from this button, not after a successful save.
        /// </summary>
        private void DismissPressed(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            if (Dismissed != null)
            {
                Dismissed();
            }
            Dismiss();
        }

        /// <summary>
        /// Checks run in this order: non-empty after trimming, different from hint, matching the
        /// job's id format, and not already used by a sampled point. Each failure shows an alert
        /// and keeps the dialog open, except a match with hint, which just closes. For example,
        /// hint A1 with input " a1 " trims and upper-cases to A1 and closes without renumbering.
        /// </summary>
        private void SavePressed(object sender, EventArgs e)
        {           
            if (!etAttributeId.Text.Trim().Equals(""))
            {
                var attributeId = etAttributeId.Text.Trim();
                if (!attributeId.ToUpper().Equals(hint.ToUpper()))
                {
                    if (GridManipulationUtils.MatchAttributeIdFormat(currentJobViewModel, attributeId.ToUpper()))
                    {
                        // The duplicate check compares against marker titles, so the zone code is
                        // combined with the id first.
                        string MarkerTitle = SoilSamplingJobViewModel.PropertiesExtension.CombineAttributeId(ZoneCode, attributeId.ToUpper());

                        GridPoint differentPoint =
                            currentJobViewModel.GridContainerInstance.SampledPoints.Find(
                                p => p.DisplayMarkerTitle.Equals(MarkerTitle));
                        if (null == differentPoint)
                        {
                            // Renumbering happens before TargetIdChanged fires, so listeners see
                            // the path already updated.
                            GridManipulationUtils.ReNumberTraversePathPoints(currentJobViewModel,
                                                                             attributeId.ToUpper(), ZoneCode);
                            if (null != TargetIdChanged)
                            {
                                TargetIdChanged(etAttributeId.Text.ToUpper());
                            }

                            imm.HideSoftInputFromWindow(view.WindowToken, 0);
                            Dismiss();
                        }
                        else
                        {
                            ActivityHelper.ShowAlertDialog(CurrentActivity, null, GetString(Resource.String.menu_alert),
                                                           GetString(Resource.String.error_duplicate_attribute));
                        }
                    }
                    else
                    {
                        ActivityHelper.ShowAlertDialog(CurrentActivity, null, GetString(Resource.String.menu_alert),
                                                        GetString(Resource.String.error_invalid_gridid));
                    }
                }
                else
                {
                    imm.HideSoftInputFromWindow(view.WindowToken, 0);
                    Dismiss();
                }
            }
            else
            {
                ActivityHelper.ShowAlertDialog(CurrentActivity, null, base.Activity.GetString(Resource.String.menu_alert),
                                               base.Activity.GetString(Resource.String.nexttargetid_validation));
            }
        }
    }
}
