/*
 * Fills a list with one row per contract product dashboard entry. Each row shows the commodity,
 * contract count, total inventory, weighted average price, unit and the farm's currency symbol.
 * Unlike the holder-based adaptors, rows are recycled but their child views are looked up again on
 * every GetView call.
 */
using System;
using System.Linq;
using System.Globalization;
using Android.App;
using Android.Graphics;
using Android.Content;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class ContractSummaryAdaptor : BaseAdapter<ContractProductDashboardViewModel>
    {
        public ContractProductDashboardViewModel[] items;
        Activity context;
        public string FontToUse = "OpenSans-Regular.ttf"; 

        public ContractSummaryAdaptor(Activity context, ContractProductDashboardViewModel[] items)
            : base()
        {

            this.context = context;
            this.items = items;

        }

        public override long GetItemId(int position)
        {
            // Row id is CropTypeId, so two entries with the same crop type return the same id.
            return items[position].CropTypeId;
        }

        public override ContractProductDashboardViewModel this[int position]
        {
            get { return items[position]; }
        }

        public override bool AreAllItemsEnabled()
        {
            return true;
        }

        public override bool IsEnabled(int position)
        {
            return true;
        }

        public override int Count
        {
            get { return items.Length; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ContractProductDashboardViewModel item = items[position];

            View view = convertView;

            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.CropCountTotalLayout, null);
            }

            TextView commodity = view.FindViewById<TextView>(Resource.Id.txtType);
            TextView count = view.FindViewById<TextView>(Resource.Id.txtCount);
            TextView total = view.FindViewById<TextView>(Resource.Id.txtTotal);
            TextView average = view.FindViewById<TextView>(Resource.Id.txtAveragePrice);
            TextView unit = view.FindViewById<TextView>(Resource.Id.txtUnit);
            TextView currency = view.FindViewById<TextView>(Resource.Id.txtCurrency);

            commodity.Text = item.FullCommodityString;
            // Counts the entries in item.Contracts each time the row is bound.
            count.Text = item.Contracts.Count().ToString();

            // Whole numbers print with no decimals and fractional ones with two, e.g. 2000 as
            // "2,000" and 12.5 as "12.50"; the dot test uses the invariant culture.
            if (item.TotalInventory.ToString(CultureInfo.InvariantCulture).Contains('.'))
            {
                // The "n2" and "n0" formats use the current culture for group and decimal
                // separators, unlike the invariant test that chooses between them.
                total.Text = string.Format("{0:n2}", item.TotalInventory);
            }
            else
            {
                total.Text = string.Format("{0:n0}", item.TotalInventory);
            }

            // Applies the same rule to the average price: 3.25 prints as "3.25" and 3 prints as
            // "3".
            if (item.AverageWeightedPrice.ToString(CultureInfo.InvariantCulture).Contains('.'))
            {
                average.Text = string.Format("{0:n2}", item.AverageWeightedPrice);
            }
            else
            {
                average.Text = string.Format("{0:n0}", item.AverageWeightedPrice);
            }
            unit.Text = item.Unit;

            // The symbol is read from ViewModelBag for each row, so all rows show the current
            // farm's currency.
            currency.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();

            return view;
        }

    }

}
