/*
 * Shows one insect observation from a field report so that its comment, threshold, growth stage
 * and level rating can be edited. The entry is loaded from insectCommentId each time the view is
 * created. Save copies the texts and any checked rating into it, calls Update, runs the Saved
 * callback and sends an analytics event. Dismiss sends the same event flagged false. The
 * constructor's access type can lock the fields, and pausing the host closes the dialog.
 */
using System;
using Android.App;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;

using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.Views.InputMethods;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    public class DialogFragmentInsectComment : MitevexDialogFragment
	{
        public Activity CurrentActivity;
       
        private InputMethodManager imm;
        private View view;

        Button Button_Dismiss;
        Button Button_Save;

        EditText CommentEditText;
        EditText ThresholdText;
        EditText etGrowthStage;

        public System.Action Saved;
        public int insectCommentId { get; set; }
        FieldReportInsectViewModel insect { get; set; }
        RadioGroup rgRating;

        private bool isReadOnly;

        private Button dismiss;

        public DialogFragmentInsectComment()
        {
        }

        /// <summary>
        /// Any access type other than ReadWrite makes the dialog read-only.
        /// </summary>
        public DialogFragmentInsectComment(AccessType accessType)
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
            ActivityHelper.setTitle(Dialog.Window, GetString(Fields.Screen_Title_Insect));
            // The keyboard is kept hidden when the dialog first appears.
            Dialog.Window.SetSoftInputMode(SoftInput.StateHidden);
            // Instantiate the view
            this.view = inflater.Inflate(Resource.Layout.fragment_dialog_insect_comment, container, true);

            this.dismiss = view.FindViewById<Button>(Resource.Id.Button_Dismiss);
            // The comments layout is made read-only, then the dismiss button is re-enabled so the
            // user can still close the dialog.
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.fragment_comments_Layout));
                this.dismiss.Enabled = true;
            }

            // insectCommentId must be set before the dialog is shown, because the entry is fetched
            // by it here.
            insect = new FieldReportInsectViewModel();
            insect.Get(insectCommentId);

            ActivityHelper.HookUpTextView(view, null, Resource.Id.tvTitle, insect.Identification);

            this.CommentEditText = ActivityHelper.HookUpEditText(view, null, Resource.Id.etCommentText, insect.Comments);

            // Threshold and growth stage are shown and saved as plain text, with no numeric
            // parsing.
            this.ThresholdText = ActivityHelper.HookUpEditText(view, null, Resource.Id.etThreshold, insect.Threshold);
            
            this.etGrowthStage = ActivityHelper.HookUpEditText(view, null, Resource.Id.etGrowStage, insect.GrowthStage);

            this.rgRating = ActivityHelper.HookUpRadioGroup(view, insect.Level, Resource.Id.rgRatingSlider);
            // Setup click event handlers for the buttons
            this.Button_Dismiss = ActivityHelper.HookUpButton(view, Button_Dismiss_Click, Resource.Id.Button_Dismiss);
            this.Button_Save = ActivityHelper.HookUpButton(view, Button_Save_Click, Resource.Id.Button_Save);
            
            // CurrentActivity must already be assigned here, because both buttons hide the
            // keyboard through this manager.
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Android.Content.Context.InputMethodService);
            return view;
        }
		private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			if (e.View != null)
				insect.Level = e.View.FindViewById<TextView> (Android.Resource.Id.Text1).Text;

		}

		void Button_Save_Click(object sender, EventArgs e)
        {
            insect.Comments = this.CommentEditText.Text;
            insect.Threshold = this.ThresholdText.Text;
            insect.GrowthStage = this.etGrowthStage.Text;
            // The level is overwritten only when a radio button is checked; otherwise the loaded
            // level is saved unchanged.
            string selected = ActivityHelper.GetRadioGroupSelectedChildText(this.rgRating);
            if (!string.IsNullOrEmpty(selected))
            {
                 insect.Level = selected;
            }
            // Update runs before Saved, so the caller's callback sees the updated entry.
            insect.Update();

            if(this.Saved != null)
            {
                this.Saved();
            }
            // The event reports the loaded entry's Id and the final level. The flag is true here
            // and false in Dismiss, and a null organisation id is sent as 0.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutInsectCommentSaveClicked(ViewModelBag.FieldDetailId,
                    ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, this.insect.Id, insect.Level, true));

            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

        void Button_Dismiss_Click(object sender, EventArgs e)
        {
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutInsectCommentSaveClicked(ViewModelBag.FieldDetailId,
                    ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, this.insect.Id, insect.Level, false));

            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

        /// <summary>
        /// The click handlers are removed only when disposing is true, after the base disposal.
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

        /// <summary>
        /// Closing on pause means that edits not yet saved are lost if the host is paused.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            Dismiss();         
        }
    }
}
