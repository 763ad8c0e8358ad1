/*
 * Lists materials in a flat list. Every row is filled by the static Bind, which the grouped tank
 * list also calls with the same layout. Row ids are positions.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using static Mitevex.Core.ViewModel.SummaryViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The materials of one kind (seed, chemical, fertilizer, water, tank mix) in the work-order
    /// summary: name, average rate, quantity used and total cost of each.
    /// </summary>
    public class WorkOrderSummaryAdaptor : BaseAdapter<MaterialDetails>
    {
        private readonly Activity context;
        private readonly List<MaterialDetails> items;

        public WorkOrderSummaryAdaptor(Activity context, List<MaterialDetails> items)
        {
            this.context = context;
            // A null list becomes empty, so Count is 0.
            this.items = items ?? new List<MaterialDetails>();
        }

        public override MaterialDetails this[int position] => items[position];

        public override int Count => items.Count;

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.WorkOrderSummaryItem, null);
            Bind(context, view, items[position]);
            return view;
        }

        /// <summary>
        /// Fills a material row (also used by the grouped tank fertilizer list).
        /// </summary>
        internal static void Bind(Activity context, View view, MaterialDetails item)
        {
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryItemName).Text = item.MaterialName;
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryItemRate).Text =
                item.AverageRate.HasValue ? item.AverageRate.Value.ToString("0.##") + " " + item.RateUnit : string.Empty;
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryItemQuantity).Text =
                item.QuantityUsed.HasValue ? item.QuantityUsed.Value.ToString("0.##") + " " + item.CostPerUnitUnits : string.Empty;
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryItemCost).Text =
                item.TotalCost.HasValue ? ViewModelBag.GetCurrentFarmCurrencySymbol() + item.TotalCost.Value.ToString("0.00") : string.Empty;
        }
    }
}
