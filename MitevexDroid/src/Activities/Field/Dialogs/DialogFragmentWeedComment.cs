/*
 * Edits one weed entry of a field report: its comment, growth stage and herbicide efficacy rating.
 * OnCreateView loads the entry by weedCommentId into weed and prefills the widgets. Save copies
 * the widget values back, calls Update on the entry and raises Saved. It then hides the keyboard
 * and logs an analytics event with true before dismissing. Dismiss logs the same event with false
 * and closes without writing, and Dispose detaches both button handlers.
 */
using System;
using Android.Widget;
using Android.App;
using Android.OS;
using Android.Views;

using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
	public class DialogFragmentWeedComment : MitevexDialogFragment
	{
		public Activity CurrentActivity;
		Android.Views.InputMethods.InputMethodManager imm;
		Button Button_Dismiss;
		Button Button_Save;
		EditText CommentEditText;
		EditText etGrowthStage;
		RadioGroup rgRating;
		View view;

		/// <summary>
		/// action to perform on save
		/// </summary>
		public Action Saved;

		public DialogFragmentWeedComment () { }

		/// <summary>
		/// Every access type other than ReadWrite makes the content read-only.
		/// </summary>
		public DialogFragmentWeedComment (AccessType accessType)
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

		/// <summary>
		/// the weed comment id
		/// </summary>
		public int weedCommentId{ get; set; }

		FieldReportWeedViewModel weed { get; set; }

		bool isReadOnly;
		Button dismiss;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.fieldscout_weed_name));

            // The keyboard starts hidden when the dialog opens.
            Dialog.Window.SetSoftInputMode(SoftInput.StateHidden);

            view = inflater.Inflate(Resource.Layout.DialogFragmentWeedComment, container, true);
			dismiss = view.FindViewById<Button>(Resource.Id.buttonDismiss);

			if(isReadOnly)
			{
				LinearLayout contentView = view.FindViewById<LinearLayout> (Resource.Id.DialogContentView);
				ActivityHelper.SetViewForReadOnly (contentView);
				dismiss.Enabled = true;
			}

			// A fresh entry is loaded each time the view is created, so edits not saved from an
			// earlier view are not carried over.
			weed = new FieldReportWeedViewModel ();
			weed.Get (weedCommentId);

			ActivityHelper.HookUpTextView(view, null, Resource.Id.tvWeedCommentName, weed.WeedName);
			CommentEditText = ActivityHelper.HookUpEditText(view, null, Resource.Id.editComment, weed.WeedComment);
			etGrowthStage = ActivityHelper.HookUpEditText(view, null, Resource.Id.growthStageEditText, weed.GrowthStage);
			rgRating = ActivityHelper.HookUpRadioGroup (view, weed.WeedRating, Resource.Id.rgHerbicideEfficacyRating);

			Button_Dismiss = ActivityHelper.HookUpButton(view, Button_Dismiss_Click, Resource.Id.buttonDismiss);
			Button_Save = ActivityHelper.HookUpButton(view, Button_Save_Click, Resource.Id.buttonSave);

			// CurrentActivity must be set before this point, as the keyboard manager comes from
			// it.
			imm = (Android.Views.InputMethods.InputMethodManager)CurrentActivity.GetSystemService(Android.Content.Context.InputMethodService);

			return view;
		}

		public override void OnPause()
		{
			base.OnStop();
			Dismiss();
		}

		void Button_Save_Click(object sender, EventArgs e)
		{
			weed.WeedComment = CommentEditText.Text;
			weed.GrowthStage = etGrowthStage.Text;
			// The rating is replaced only when a button is selected; otherwise the stored rating
			// is kept.
			string selectedText = ActivityHelper.GetRadioGroupSelectedChildText (rgRating);
			if (!string.IsNullOrEmpty (selectedText)) {
				weed.WeedRating = selectedText;
			}
			weed.Update ();

			if (Saved != null) 
			{
				Saved ();
			}

			imm.HideSoftInputFromWindow(view.WindowToken, 0);
			// The event carries the rating after the update, so it reflects the value just saved.
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutWeedCommentSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, weed.Id, weed.WeedRating, true));
			Dismiss();
		}

		void Button_Dismiss_Click(object sender, EventArgs e)
		{
			// Logs the rating as loaded, with false marking a dismissal rather than a save.
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutWeedCommentSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, weed.Id, weed.WeedRating, false));
			imm.HideSoftInputFromWindow(view.WindowToken, 0);
			Dismiss();
		}

		/// <summary>
		/// Both buttons are assigned in OnCreateView; when disposing, their click handlers are
		/// removed after the base dispose runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				// Unsubscribe from the event and remove the reference.
				Button_Dismiss.Click -= Button_Dismiss_Click;
			}
			if (disposing)
			{
				// Unsubscribe from the event and remove the reference.
				Button_Save.Click -= Button_Save_Click;
			}
		}
	}
}
