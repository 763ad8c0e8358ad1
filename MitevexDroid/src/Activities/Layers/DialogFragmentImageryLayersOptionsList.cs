/*
 * Shows a single-choice dialog of imagery orders held in Items, with rows built by an
 * ImageriesLayerOptionsAdaptor that calls back into itemSelected. Unlike the coverage list,
 * OnCreateView takes its rows only from Items. A tapped row forwards its position to ItemSelected
 * and then closes the dialog, while the dismiss button goes through Cancel and DismissClicked.
 * Pausing the fragment dismisses it, and each close path clears isShowing.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.App;
using AndroidX.Fragment.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using TextView = Android.Widget.TextView;

namespace Mitevex.Droid.Activities.Layers
{
    public class DialogFragmentImageryLayersOptionsList : DialogFragment
    {
        public View view = null;        
        public Activity context = null;
        private ListView lvList;
        private Button dismiss;
        /// <summary>
        /// False under the parameterless constructor; the AccessType constructor sets it true for
        /// anything but Write.
        /// </summary>
        private bool isReadOnly;
        public bool isShowing;
        private ImageriesLayerOptionsAdaptor adaptor;
        public Action<int> ItemSelected { get; set; }
        public Action DismissClicked { get; set; }
        public List<FieldImageryOrderViewModel> Items { get; set; }
        public string Title { get; set; }
        public int? ArrayId { get; set; }
        public int SelectedItem { get; set; }
        public DialogFragmentImageryLayersOptionsList()
        {
                       
        }
        public DialogFragmentImageryLayersOptionsList(AccessType accessType)
        {
            switch (accessType)
            {
                case AccessType.Write:
                    isReadOnly = false;
                    break;
                default:
                    isReadOnly = true;
                    break;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.LayoutGMapsOptionsListDialog, container, true);
            
            Dialog.Window.SetTitle(Title);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
            ActivityHelper.SetFont((TextView)Dialog.FindViewById(Android.Resource.Id.Title), null);
            FAService.GetGASInstance().Track_App_Page(Title);
            // Items is handed to the adaptor without a null check, so it must be set before the
            // view is created.
            adaptor = new ImageriesLayerOptionsAdaptor(context, Items, itemSelected);
            lvList = ActivityHelper.HookUpListView(view, null, adaptor , Resource.Id.dialoglistview);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.dismissBtn);
            lvList.ChoiceMode = ChoiceMode.Single;
            // In single choice mode SelectedItem highlights one row, e.g. 0 checks the first
            // order.
            lvList.SetItemChecked(SelectedItem, true);
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.miscellLayout));
                // Set after the read-only step so the dialog can still be closed.
                dismiss.Enabled = true;
            }

            return view;
        }
       
        private void Cancel(object sender, EventArgs e)
        {
            Dismiss();
            // Cleared after Dismiss and before the caller's handler runs, so DismissClicked sees
            // the dialog as no longer showing.
            isShowing = false;
            if (DismissClicked != null)
            {
                DismissClicked();
            }
        }

        /// <summary>
        /// Has no effect before OnCreateView assigns view; otherwise it reports the position first,
        /// then dismisses.
        /// </summary>
        public void itemSelected(int position)
        {
            if (view != null)
            {
                if (ItemSelected != null)
                {
                    ItemSelected(position);
                }
                Dismiss();
                isShowing = false;
            }
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            // Covers closes not made through Cancel or itemSelected, such as the system dismissing
            // the dialog.
            isShowing = false;
        }

        public override void OnPause()
        {
            base.OnPause();
            Dismiss();            
        }
    }
}
