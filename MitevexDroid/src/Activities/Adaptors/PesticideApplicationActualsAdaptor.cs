/*
 * Supplies list rows for a list of pesticide application actuals, each showing date, product name,
 * and rate with units. A row is inflated and given the default font only when no recycled view is
 * passed in; it is refilled on every GetView call. With no holder, the three text views are looked
 * up on each call.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Mitevex.Core.DataModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class PesticideApplicationActualsAdaptor : BaseAdapter<PesticideApplicationActual>
    {
        private List<PesticideApplicationActual> items;
        private Android.App.Activity context;

        public PesticideApplicationActualsAdaptor(Android.App.Activity context, List<PesticideApplicationActual> items)
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            // Row ids are the records' pta_id values, not positions.
            return this.items[position].pta_id;
        }

        public override PesticideApplicationActual this[int position]
        {
            get { return this.items[position]; }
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
            get { return this.items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            PesticideApplicationActual item = this.items[position];

            View view = convertView;
            if (view == null) // no view to re-use, create new
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.pesticideapplicationactualitem, null);
                // The font is set only at inflation, since a recycled view already carries it.
                Util.ActivityHelper.SetAllToDefaultFont(view);
            }
            // pta_date must have a value, as .Value on an empty nullable throws
            // InvalidOperationException; the text uses the current culture's short date format.
            view.FindViewById<TextView>(Resource.Id.txtDateItem).Text = item.pta_date.Value.ToShortDateString();
            view.FindViewById<TextView>(Resource.Id.txtProductNameItem).Text = item.pta_product;
            // Rate and units are joined with one space, so a rate of 2.5 with units L/ha shows
            // "2.5 L/ha".
            view.FindViewById<TextView>(Resource.Id.txtRateItem).Text = item.pta_rate.ToString()+" "+item.pta_units;

            return view;
        }
    }
}
