/*
 * Shows a dialog that lists the caller's Items, with SelectedItem marked through
 * GenericDialogAdapter, plus Cancel and an optional second button. The caller must set the
 * properties before the dialog is shown, because OnCreateView reads Title, Items, SelectedItem and
 * OtherButtonText once, when the view is built. Tapping a row passes the click to ItemSelected and
 * then closes the dialog. The other button closes the dialog first and then runs OtherButtonPress.
 * In read only mode the list and the other button are disabled and row taps are ignored.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    /// <summary>
    /// A list to pick one item from (the selected item checked), with Cancel and a second button
    /// of the caller's (OtherButtonText, OtherButtonPress) beside it, e.g. "add new". Read only
    /// (no edit access) leaves only Cancel working.
    /// </summary>
    public class DialogFragmentTwoButtonGenericList : MitevexDialogFragment
    {
        private View view;
        private ListView lvList;
        private Button dismiss;
        private Button otherButton;
        /// <summary>
        /// Only the access constructor sets this; the parameterless constructor leaves it false, so
        /// that dialog is editable.
        /// </summary>
        private readonly bool isReadOnly;

        public Action<object, AdapterView.ItemClickEventArgs> ItemSelected { get; set; }
        public Action<object, EventArgs> OtherButtonPress { get; set; }
        public string OtherButtonText { get; set; }
        public string[] Items { get; set; }
        public string Title { get; set; }
        public string SelectedItem { get; set; }

        public DialogFragmentTwoButtonGenericList() { }

        public DialogFragmentTwoButtonGenericList(AccessType accessType)
        {
            isReadOnly = accessType != AccessType.Edit;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.DialogFragmentTwoButtonGenericList, container, true);
            if (!string.IsNullOrEmpty(Title))
            {
                ActivityHelper.setTitle(Dialog.Window, Title);
            }
            else
            {
                // With no title, the title bar is removed instead of being shown empty.
                Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            }

            lvList = ActivityHelper.HookUpListView(view, ListItemSelected, new GenericDialogAdapter(Activity, Items, SelectedItem), Resource.Id.lvTwoButtonListSelection);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.btnTwoButtonListDismiss);
            otherButton = ActivityHelper.HookUpButton(view, OtherPressed, Resource.Id.btnTwoButtonListOther);
            otherButton.Text = OtherButtonText;
            // A null or empty OtherButtonText hides the second button, which leaves a one-button
            // dialog.
            otherButton.Visibility = string.IsNullOrEmpty(OtherButtonText) ? ViewStates.Gone : ViewStates.Visible;

            if (isReadOnly)
            {
                lvList.Enabled = false;
                otherButton.Enabled = false;
                dismiss.Enabled = true;
            }
            return view;
        }

        private void ListItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // This is a second guard besides the disabled list, so a row click that still arrives
            // does nothing.
            if (isReadOnly)
            {
                return;
            }
            ItemSelected?.Invoke(sender, e);
            Dismiss();
        }

        private void OtherPressed(object sender, EventArgs e)
        {
            // The dialog is dismissed before the callback, so OtherButtonPress runs with this
            // dialog already gone.
            Dismiss();
            OtherButtonPress?.Invoke(sender, e);
        }

        private void Cancel(object sender, EventArgs e)
        {
            Dismiss();
        }
    }
}
