/*
 * Shows one disease observation from a field report so that its comment and severity rating can be
 * edited. The entry is loaded from diseaseCommentId each time the view is created and is shown in
 * a title, an edit text and a radio group. Save writes the values back through Update, then runs
 * the Saved callback and sends an analytics event. Dismiss sends the same event flagged false. The
 * access type passed to the constructor can lock the fields, and pausing the host closes the
 * dialog.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.Views.InputMethods;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    public class DialogFragmentDiseaseComment : MitevexDialogFragment
    {
        public Activity CurrentActivity;

        private InputMethodManager imm;

        Button Button_Dismiss;
        Button Button_Save;

        EditText CommentEditText;

        public int diseaseCommentId { get; set; }

        public System.Action Saved;

        FieldReportDiseaseViewModel disease { get; set; }
        private RadioGroup rgRating;

        private View view;
        private bool isReadOnly;
        private Button dismiss;

        public DialogFragmentDiseaseComment()
        {
        }

        /// <summary>
        /// Any access type other than ReadWrite makes the dialog read-only.
        /// </summary>
        public DialogFragmentDiseaseComment(AccessType accessType)
        {
            if (accessType == AccessType.ReadWrite)
            {
                this.isReadOnly = false;
            }
            else
            {
                this.isReadOnly = true;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ActivityHelper.setTitle(Dialog.Window, GetString(Fields.Screen_Title_Disease));
            // The keyboard starts hidden here, unlike the spray dialogs, which force it open.
            Dialog.Window.SetSoftInputMode(SoftInput.StateHidden);
            // Instantiate the view
            this.view = inflater.Inflate(Resource.Layout.fragment_dialog_disease, container, true);

            this.dismiss = view.FindViewById<Button>(Resource.Id.Button_Dismiss);
            // The read-only pass disables the comments layout, and the dismiss button is then
            // re-enabled so the dialog can still be closed.
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.fragment_comments_Layout));
                this.dismiss.Enabled = true;
            }

            // diseaseCommentId must be set before the dialog is shown, because the entry is looked
            // up by it here.
            disease = new FieldReportDiseaseViewModel();
            disease.Get(diseaseCommentId);

            ActivityHelper.HookUpTextView(view, null, Resource.Id.tvTitle, disease.Identification);

            this.CommentEditText = ActivityHelper.HookUpEditText(view, null, Resource.Id.etCommentText, disease.Comments);

            this.rgRating = ActivityHelper.HookUpRadioGroup(view, disease.Severity, Resource.Id.rgRatingSlider);

            // Setup click event handlers for the buttons
            this.Button_Dismiss = ActivityHelper.HookUpButton(view, Button_Dismiss_Click, Resource.Id.Button_Dismiss);
            this.Button_Save = ActivityHelper.HookUpButton(view, Button_Save_Click, Resource.Id.Button_Save);
            
            // CurrentActivity must be assigned before this point, because the Save and Dismiss
            // handlers use this manager to hide the keyboard.
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Android.Content.Context.InputMethodService);

            return view;
        }
        public override void OnPause()
        {
            base.OnPause();
            Dismiss();
        }


        private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (e.View != null)
                disease.Severity = e.View.FindViewById<TextView>(Android.Resource.Id.Text1).Text;
        }

        void Button_Save_Click(object sender, EventArgs e)
        {
            disease.Comments = this.CommentEditText.Text;
            // The severity changes only when a radio button is checked. With none checked, the
            // loaded value is kept and saved unchanged.
            string severity = ActivityHelper.GetRadioGroupSelectedChildText(this.rgRating);
            if (!string.IsNullOrEmpty(severity))
            {
                disease.Severity = severity;
            }

            // Update runs before Saved, so the callback sees an entry that has already been
            // updated.
            disease.Update();
            
            if(this.Saved != null)
            {
                this.Saved();
            }
            
            // The final flag records whether the dialog was closed by Save (true) or by Dismiss
            // (false). The organisation id falls back to 0 when it is null.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutDiseaseCommentSaveClicked(ViewModelBag.FieldDetailId,
                    ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, this.diseaseCommentId, disease.Severity, true));

            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

        void Button_Dismiss_Click(object sender, EventArgs e)
        {
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutDiseaseCommentSaveClicked(ViewModelBag.FieldDetailId,
                    ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, this.diseaseCommentId, disease.Severity, false));

            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

        /// <summary>
        /// The button handlers are detached only when disposing is true, and only after the base
        /// disposal has run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                Button_Dismiss.Click -= Button_Dismiss_Click;
            }

            if (disposing)
            {
                Button_Save.Click -= Button_Save_Click;
            }
        }
    }
}
