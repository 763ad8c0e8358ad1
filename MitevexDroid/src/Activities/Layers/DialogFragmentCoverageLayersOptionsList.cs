/*
 * Shows a single-choice dialog of coverage layer options, whose labels come either from Items or
 * from a string-array resource named by ArrayId. OnCreateView builds a CoverageLayerOptionsAdaptor
 * over those labels and the view model, and hands it itemSelected as its callback. A tapped row
 * reports its position through ItemSelected and then closes the dialog, while the dismiss button
 * goes through Cancel to DismissClicked. Pausing the fragment also dismisses it, and each close
 * path clears isShowing.
 */
using System;
using System.Linq;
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
    public class DialogFragmentCoverageLayersOptionsList : DialogFragment
    {
        public View view = null;        
        public Activity context = null;
        private ListView lvList;
        private Button dismiss;
        /// <summary>
        /// Stays false under the parameterless constructor; only the AccessType constructor can
        /// make it true.
        /// </summary>
        private bool isReadOnly;
        public bool isShowing;
        private CoverageLayerOptionsAdaptor adaptor;
        public FieldTaskCoverageViewModel viewModel;
        public Action<int> ItemSelected { get; set; }
        public Action DismissClicked { get; set; }
        public string[] Items { get; set; }
        public string Title { get; set; }
        public int? ArrayId { get; set; }
        public int SelectedItem { get; set; }
        public DialogFragmentCoverageLayersOptionsList()
        {
                       
        }
        public DialogFragmentCoverageLayersOptionsList(AccessType accessType)
        {
            // Write is the only access type that keeps the list editable; any other value makes it
            // read-only.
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
            // A resource array replaces any Items set beforehand; without ArrayId, Items must
            // already be set, since ToList on a null Items would throw.
            if (ArrayId != null)
            {
                Items = Resources.GetStringArray((int)ArrayId);
            }
            
            Dialog.Window.SetTitle(Title);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
            ActivityHelper.SetFont((TextView)Dialog.FindViewById(Android.Resource.Id.Title), null);
            FAService.GetGASInstance().Track_App_Page(Title);
            adaptor = new CoverageLayerOptionsAdaptor(context, Resources, Items.ToList(),viewModel, itemSelected, SelectedItem);
            lvList = ActivityHelper.HookUpListView(view, null, adaptor , Resource.Id.dialoglistview);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.dismissBtn);
            lvList.ChoiceMode = ChoiceMode.Single;
            // In single choice mode this highlights one row, e.g. SelectedItem 2 checks the third
            // row.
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
            isShowing = false;
            if (DismissClicked != null)
            {
                DismissClicked();
            }
        }

        /// <summary>
        /// Does nothing until OnCreateView has assigned view; otherwise the caller's callback runs
        /// first and the dialog closes after it.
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
            isShowing = false;
        }

        public override void OnPause()
        {
            base.OnPause();
            // Closes the dialog whenever the fragment pauses, so it is not left open across a
            // pause.
            Dismiss();            
        }
    }
}
