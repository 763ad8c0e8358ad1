/*
 * Shows a dialog for viewing or editing one nematode record's comment and severity rating.
 * OnCreateView loads the record by nematodeCommentId into a FieldReportNematodeViewModel and binds
 * its identification, comments and severity to the layout. The save handler copies the edited
 * values back, persists them, calls Saved and logs an analytics event, while the dismiss handler
 * only logs and closes. Callers must set nematodeCommentId and CurrentActivity before the view is
 * created, since both are read there. The dialog closes itself whenever it pauses.
 */
using System;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
	public class DialogFragmentNematodeComment : MitevexDialogFragment
	{
		public Activity CurrentActivity;
		public int nematodeCommentId { get; set; }
		Android.Views.InputMethods.InputMethodManager imm;
		private View view;
		private Button Button_Dismiss;
		private Button Button_Save;
		private EditText CommentEditText;
		public Action Saved;
		private FieldReportNematodeViewModel nematode { get; set; }
		RadioGroup rgRating;
		private bool isReadOnly;
		private Button dismiss;

		/// <summary>
		/// Default constructor, allowing edit
		/// </summary>
		public DialogFragmentNematodeComment()
		{

		}

		/// <summary>
		/// Any access type other than FullAccess makes the dialog read-only; the parameterless
		/// constructor leaves isReadOnly false, so it allows editing.
		/// </summary>
		public DialogFragmentNematodeComment(AccessType accessType)
		{
			if(accessType == AccessType.FullAccess)
			{
				isReadOnly = false;
			}
			else
			{
				isReadOnly = true;
			}
		}

		public override View OnCreateView(LayoutInflater inflater,
		                                  ViewGroup container,
		                                  Bundle savedInstanceState)
		{

			ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.fieldNematodeCommentTitle_txt));

			Dialog.Window.SetSoftInputMode(SoftInput.StateHidden);

			// Inflate our custom layout into the base view
			view = inflater.Inflate(Resource.Layout.DialogFragmentNematodeComment, container, attachToRoot: true);
			dismiss = view.FindViewById<Android.Widget.Button>(Resource.Id.Button_Dismiss);
			if (isReadOnly)
			{
				ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.fieldNematodeCommentLinearLayout));
				// Enables the dismiss button again after the read-only pass over the layout, so a
				// read-only viewer can still close the dialog.
				dismiss.Enabled = true;
			}

			nematode = new FieldReportNematodeViewModel();
			// The record is loaded before the views are hooked up, because the hook-up calls below
			// read its current values.
			nematode.Get(nematodeCommentId);

			ActivityHelper.HookUpTextView(view, null, Resource.Id.commentLabel_txt, nematode.Identification);
			CommentEditText = ActivityHelper.HookUpEditText(view, null, Resource.Id.fieldReportSummaryCommentEditText, nematode.Comments);



			// Severity
			rgRating = ActivityHelper.HookUpRadioGroup(view, nematode.Severity, Resource.Id.fieldNematodeCommentSeverityRadioGroup);

			Button_Dismiss = ActivityHelper.HookUpButton(view, Button_Dismiss_Click, Resource.Id.Button_Dismiss);
			Button_Save = ActivityHelper.HookUpButton(view, Button_Save_Click, Resource.Id.Button_Save);

			// CurrentActivity is dereferenced here, so it must be assigned before the dialog is
			// shown or this line throws.
			imm = (Android.Views.InputMethods.InputMethodManager)CurrentActivity.GetSystemService(Context.InputMethodService);
			return view;
		}

		void spinner_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
		{
			if (e.View != null)
			{
				nematode.Severity = ((Android.Widget.TextView)e.View.FindViewById(Android.Resource.Id.Text1)).Text;
			}
		}

		void Button_Save_Click(object sender, EventArgs e)
		{
			nematode.Comments = CommentEditText.Text;
			// Severity is overwritten only when a radio button is selected; with no selection, the
			// value loaded from the record is kept.
			string selection = ActivityHelper.GetRadioGroupSelectedChildText(rgRating);

			if (!String.IsNullOrEmpty(selection))
			{
				nematode.Severity = selection;
			}
			// The record is persisted before Saved fires, so a listener that reloads the data sees
			// the update.
			nematode.Update();

			if (Saved != null)
			{
				Saved();
			}
			// The final argument is true here and false in the dismiss handler, which lets one
			// analytics event tell a save from a cancel.
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNematodeCommentSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, nematodeCommentId, nematode.Severity, true));
			imm.HideSoftInputFromWindow(view.WindowToken, 0);
			Dismiss();
		}

		/// <summary>
		/// Closes without writing anything back, so edits in the text field and radio group are
		/// dropped.
		/// </summary>
		void Button_Dismiss_Click(object sender, EventArgs e)
		{
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNematodeCommentSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, nematodeCommentId, nematode.Severity, false));
			imm.HideSoftInputFromWindow(view.WindowToken, 0);
			Dismiss();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			// Detaches the click handlers that OnCreateView attached, and only on managed
			// disposal.
			if (disposing)
			{
				Button_Dismiss.Click -= Button_Dismiss_Click;
			}
			if (disposing)
			{
				Button_Save.Click -= Button_Save_Click;
			}
		}

		public override void OnPause()
		{
			base.OnPause();
			// Dismissing on pause means the dialog is closed whenever the activity pauses, and any
			// unsaved edits are lost.
			Dismiss();
		}

	}
}
