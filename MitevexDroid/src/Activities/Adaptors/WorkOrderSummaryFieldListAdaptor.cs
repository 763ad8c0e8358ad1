/*
 * Shows the summary's fields and keeps their check state in ViewModelBag.SelectedWorkOrderIds.
 * That shared list is read each time a row is drawn, so a redraw reflects changes made elsewhere.
 * Each row's item is found through the position stored in its check box tag. Row ids are session
 * ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using static Mitevex.Core.ViewModel.SummaryViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The fields of the work-order summary, each with a check box: checking or unchecking a field
    /// adds or removes its session in ViewModelBag.SelectedWorkOrderIds and calls ItemSelected with
    /// the session id, so the summary is worked out again for the checked fields.
    /// </summary>
    public class WorkOrderSummaryFieldListAdaptor : BaseAdapter<FieldDetails>
    {
        private readonly Activity context;
        private readonly List<FieldDetails> items;
        /// <summary>
        /// Public callback with the changed row's session id. It runs after the shared selection
        /// has been updated; when null, the call is skipped.
        /// </summary>
        public Action<long> ItemSelected;

        public WorkOrderSummaryFieldListAdaptor(Activity context, List<FieldDetails> items)
        {
            this.context = context;
            this.items = items ?? new List<FieldDetails>();
        }

        public override FieldDetails this[int position] => items[position];

        public override int Count => items.Count;

        public override long GetItemId(int position)
        {
            return items[position].SessionId;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.WorkOrderSummaryFieldItem, null);
            var item = items[position];
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryFieldName).Text = item.FieldName;
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryFieldCrop).Text =
                string.Join(" ", new[] { item.CropDescription, item.VarietyName }.Where(x => !string.IsNullOrEmpty(x)));
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryFieldArea).Text =
                item.FieldDisplayArea.HasValue ? item.FieldDisplayArea.Value.ToString("G29") + " " + ViewModelBag.GetAreaUnit() : string.Empty;

            var checkBox = view.FindViewById<CheckBox>(Resource.Id.cbWorkOrderSummaryField);
            // Reused views move between positions, so the box stores its current one for the
            // handler to read back.
            checkBox.Tag = position;
            // Detaching the handler during the programmatic Checked set stops a redraw from
            // changing the selection or calling ItemSelected.
            checkBox.CheckedChange -= CheckBox_CheckedChange;
            checkBox.Checked = ViewModelBag.SelectedWorkOrderIds.Contains(item.SessionId);
            checkBox.CheckedChange += CheckBox_CheckedChange;
            return view;
        }

        private void CheckBox_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var item = items[(int)((View)sender).Tag];
            // Sets the item's own flag as well as the shared id list.
            item.SetSelection(e.IsChecked);
            if (e.IsChecked)
            {
                // The check stops a session id from being added twice.
                if (!ViewModelBag.SelectedWorkOrderIds.Contains(item.SessionId))
                {
                    ViewModelBag.SelectedWorkOrderIds.Add(item.SessionId);
                }
            }
            else
            {
                // Removing an id that is not present does nothing.
                ViewModelBag.SelectedWorkOrderIds.Remove(item.SessionId);
            }
            ItemSelected?.Invoke(item.SessionId);
        }
    }
}
