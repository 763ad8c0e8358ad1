/*
 * Lets the user pick one status string from Items in a spinner and returns it. Save passes the
 * selected text and its position to ValueSelected. Cancel calls dialogDismissed. Both callbacks
 * are optional, and both paths dismiss the dialog.
 */
using System;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Mitevex.Droid.Util;
using Mitevex.Core.DataModel;

namespace Mitevex.Droid.Activities.GenericDialogs
{
	public class DialogFragmentVinesUpdateStatus : MitevexDialogFragment
	{
		View view;

		Spinner spObservationTypes;
		Button dismiss;
		public Action<string, int> ValueSelected { get; set; }
		public Action dialogDismissed { get; set; }
		public string[] Items { get; set; }
		public string Title { get; set; }
		
		
		public DialogFragmentVinesUpdateStatus(string[] Items, Action<string, int> ValueSelected, Action dialogDismissed)
		{
			this.ValueSelected = ValueSelected;
			this.dialogDismissed = dialogDismissed;
			this.Items = Items;
		}	

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			ActivityHelper.setTitle(Dialog.Window, Resources.GetString(Resource.String.lbl_VinesStatus));
			Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
			FAService.GetGASInstance().Track_App_Page(Title);
			view = inflater.Inflate(Resource.Layout.dialog_vines_change_status, container, true);		
			
			// Items[0] is the initial selection, so Items must hold at least one entry. No
			// selection handler is attached, because Save reads the spinner directly.
			spObservationTypes = ActivityHelper.HookUpSpinnerWithItems(view, null, Resource.Id.spObservationTypes, Items.ToList(), Items[0]);
			dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.btnCancel);

			ActivityHelper.HookUpButton(view, Save, Resource.Id.btnSave);
			
			return view;
		}

		private void Cancel(object sender, EventArgs e)
		{
			if (dialogDismissed != null)
			{
				dialogDismissed();
			}
			this.Dismiss();
		}
		private void Save(object sender, EventArgs e)
		{
			string status;
			if (spObservationTypes.SelectedItem != null)
			{
				status = spObservationTypes.SelectedItem.ToString();
			}
			else 
			{
				// With nothing selected an empty string is sent, together with
				// SelectedItemPosition, which Android reports as -1 in that case.
				status = "";
			}
			if (ValueSelected != null)
			{
				ValueSelected(status,spObservationTypes.SelectedItemPosition);
			}
			Dismiss();
		}
	}
}
