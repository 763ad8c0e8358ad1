/*
 * Lists tank mix ingredients in the summary's material row layout. Unlike the other summary lists,
 * it copies the view model's fields as finished text instead of going through the shared Bind.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The ingredients of the tank mixes in the work-order summary: name, average rate, quantity
    /// and total cost, as the tank mix view model formats them.
    /// </summary>
    public class WorkOrderSummaryTMIngrediantsAdaptor : BaseAdapter<TankMixIngredientViewModel>
    {
        private readonly Activity context;
        private readonly List<TankMixIngredientViewModel> items;

        public WorkOrderSummaryTMIngrediantsAdaptor(Activity context, List<TankMixIngredientViewModel> items)
        {
            this.context = context;
            // A null list becomes empty, so no rows are shown.
            this.items = items ?? new List<TankMixIngredientViewModel>();
        }

        public override TankMixIngredientViewModel this[int position] => items[position];

        public override int Count => items.Count;

        public override long GetItemId(int position)
        {
            // The id comes from the ingredient, unlike the position ids of the other summary
            // lists.
            return items[position].Id;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.WorkOrderSummaryItem, null);
            var item = items[position];
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryItemName).Text = item.Name;
            // Rate, quantity and cost are set as they are; no unit or currency symbol is added
            // here.
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryItemRate).Text = item.AvgRate;
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryItemQuantity).Text = item.Quantity;
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryItemCost).Text = item.TotalCost;
            return view;
        }
    }
}
