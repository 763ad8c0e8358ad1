/*
 * Shows a dialog that lists string choices alongside field and farm names, and reports a tapped
 * choice through ItemSelected and StringSelected before closing. Callers set Items or ArrayId,
 * plus FieldName, FarmName and SelectedItem, before the view is created, since OnCreateView reads
 * them once. The public isShowing flag is cleared on the close paths here, including dismissal on
 * pause, but nothing here sets it to true.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using System;

using Mitevex.Core;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentFarmMap : MitevexDialogFragment
    {
        public View view;
        private ListView lvList;
        private TextView txtFieldName;
        private TextView txtFarmName;
        private Button dismiss;
        public Action<object, AdapterView.ItemClickEventArgs> ItemSelected { get; set; }
        public Action<string> StringSelected { get; set; }
        public Action DismissClicked { get; set; }
        public string[] Items { get; set; }
        public string FieldName { get; set; }
        public string FarmName { get; set; }
        /// <summary>
        /// When set, the string-array resource with this id replaces Items at view creation.
        /// </summary>
        public int? ArrayId { get; set; }
        public string SelectedItem { get; set; }
        private bool isReadOnly;
        public bool isShowing;

        public DialogFragmentFarmMap()
        {
        }

        /// <summary>
        /// Any access type other than ReadWrite makes the dialog read-only; the parameterless
        /// constructor leaves it read-write.
        /// </summary>
        public DialogFragmentFarmMap(AccessType accessType)
        {
            if (accessType == AccessType.ReadWrite)
                isReadOnly = false;
            else
                isReadOnly = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_farm_map_menu, container, true);

            if (ArrayId != null)
            {
                Items = this.Resources.GetStringArray((int)ArrayId);
            }

            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);

            lvList = ActivityHelper.HookUpListView(view, itemSelected,
                                                   new ArrayAdapter<string>(inflater.Context,
                                                                            Resource.Layout.activity_map_item, Items),
                                                   Resource.Id.list);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.btn_dismiss);
            txtFieldName = ActivityHelper.HookUpTextView(view, null, Resource.Id.content_map_fieldname_textview, FieldName);
            txtFarmName = ActivityHelper.HookUpTextView(view, null, Resource.Id.content_map_farmname_textview, FarmName);

            if (!string.IsNullOrEmpty(SelectedItem))
            {
                SetSelectedItem();
            }

            if (isReadOnly)
            {
                // Read-only mode locks the children, then re-enables the dismiss button so the
                // dialog can still be closed.
                ActivityHelper.SetViewForReadOnly(
                    view.FindViewById<LinearLayout>(Resource.Id.fragment_farm_map_menu_children));
                dismiss.Enabled = true;
            }

            return view;
        }

        /// <summary>
        /// Checks every entry equal to SelectedItem, so duplicates are all marked and a value not
        /// in Items marks none.
        /// </summary>
        private void SetSelectedItem()
        {
            for (int i = 0; i < Items.Length; i++)
            {
                if (Items[i] == SelectedItem)
                {
                    lvList.SetItemChecked(i, true);
                }
            }
        }

        private void Cancel(object sender, EventArgs e)
        {
            Dismiss();
            isShowing = false;
            if (null != DismissClicked)
            {
                DismissClicked();
            }
        }

        /// <summary>
        /// Each callback runs when set, ItemSelected first; StringSelected gets the tapped entry's
        /// text from Items by position.
        /// </summary>
        public void itemSelected(object obj, AdapterView.ItemClickEventArgs args)
        {
            if (null != view) // bail if we've not yet been shown
            {
                if (null != ItemSelected)
                {
                    ItemSelected(obj, args);
                }
                if (null != StringSelected)
                {
                    StringSelected(Items[args.Position].ToString());
                }
                Dismiss();
                isShowing = false;
            }
        }

        public override void OnDismiss(Android.Content.IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            this.isShowing = false;
        }

        /// <summary>
        /// Closing on pause means the dialog does not stay open once the host is paused.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            Dismiss();
        }
    }
}
