using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The options of one filter as check rows (CheckedTextView); a row is checked when its label
    /// is among the filter's current selection in ViewModelBag
    /// (ActivityHelper.GetSelectedItemListFromType). The filter screen changes the selection on a
    /// tap and calls UpdateSelectedItems.
    /// </summary>
    public class DialogMultiChoiceAdapter : BaseAdapter<string>
    {
        private readonly Activity context;
        private readonly List<string> items;
        private readonly int textSize;
        private readonly FilterType filterType;
        private List<string> selectedItems;

        public DialogMultiChoiceAdapter(Activity context, List<string> items, int textSize, FilterType filterType)
        {
            this.context = context;
            this.items = items ?? new List<string>();
            this.textSize = textSize;
            this.filterType = filterType;
            ReadSelection();
        }

        private void ReadSelection()
        {
            // The work-order filter screen names its lists Crop, Operation, Vehicle, Implement and
            // Operator; their selections are the work order's.
            var selectionType = filterType == FilterType.Crop ? FilterType.WorkOrderCrop : filterType == FilterType.Operation ? FilterType.WorkOrderOperation
                : filterType == FilterType.Vehicle ? FilterType.WorkOrderAsset : filterType == FilterType.Implement ? FilterType.WorkOrderImplement
                : filterType == FilterType.Operator ? FilterType.WorkOrderOperator : filterType;
            selectedItems = ActivityHelper.GetSelectedItemListFromType(selectionType) ?? new List<string>();
        }

        /// <summary>
        /// Reads the filter's selection again and redraws the rows.
        /// </summary>
        public void UpdateSelectedItems()
        {
            ReadSelection();
            NotifyDataSetChanged();
        }

        public override string this[int position] => items[position];

        public override int Count => items.Count;

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Android.Resource.Layout.SimpleListItemMultipleChoice, parent, false);
            var row = view as CheckedTextView ?? view.FindViewById<CheckedTextView>(Android.Resource.Id.Text1);
            row.Text = items[position];
            if (textSize > 0)
            {
                row.TextSize = textSize;
            }
            // A leading "Filter all" row is checked while every other row is.
            var isSelected = selectedItems.Contains(items[position]) || (position == 0 && items[0] == context.GetString(Resource.String.filter_all) && items.Count > 1 && items.Skip(1).All(selectedItems.Contains));
            row.Checked = isSelected;
            (parent as ListView)?.SetItemChecked(position, isSelected);
            return view;
        }
    }
}
