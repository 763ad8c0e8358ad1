/*
 * Binds an array of bin treatment view models to rows of bin_application_item. A ViewHolder kept
 * in each row's Tag lets recycled rows skip the view lookups. Ticking a checkbox writes straight
 * to the bound item's IsSelected and then passes the checkbox to the itemChecked callback, so the
 * caller can read the choices from the items array. isEditable applies to every row alike.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// A bin's treatments (applications): a row per treatment with its start date, product and
    /// lot, and a checkbox that marks it for deletion (its IsSelected). A row's id is the
    /// treatment's id. Without the potato storage inventory module the checkboxes are disabled.
    /// </summary>
    public class BinApplicationsAdaptor : BaseAdapter<FarmBinApplicationDetailLightViewModel>
    {
        /// <summary>
        /// Public so the caller can read which treatments were ticked; a null array is replaced by
        /// an empty one.
        /// </summary>
        public FarmBinApplicationDetailLightViewModel[] items;
        private readonly Activity context;
        private readonly Action<CheckBox> itemChecked;
        private readonly bool isEditable;

        public BinApplicationsAdaptor(Activity context, FarmBinApplicationDetailLightViewModel[] items, Action<CheckBox> itemChecked, bool isEditable)
        {
            this.context = context;
            this.items = items ?? new FarmBinApplicationDetailLightViewModel[0];
            this.itemChecked = itemChecked;
            this.isEditable = isEditable;
        }

        public override int Count
        {
            get { return items.Length; }
        }

        public override FarmBinApplicationDetailLightViewModel this[int position]
        {
            get { return items[position]; }
        }

        public override long GetItemId(int position)
        {
            return items[position].Id;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView;
            ViewHolder holder;
            // The holder and its checkbox handler are created once per row view and reused each
            // time Android passes the row back as convertView.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.bin_application_item, null);
                holder = new ViewHolder();
                holder.Initialize(view, itemChecked);
                view.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)view.Tag;
            }

            holder.Bind(items[position], isEditable);
            return view;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            private CheckBox cbApplicationInclude;
            private TextView txtApplicationDate;
            private TextView txtApplicationProduct;
            private TextView txtApplicationLot;
            private FarmBinApplicationDetailLightViewModel item;
            /// <summary>
            /// True only while Bind sets the checkbox, so that change from code is not taken as a
            /// user tick.
            /// </summary>
            private bool binding;

            public void Initialize(View view, Action<CheckBox> itemChecked)
            {
                cbApplicationInclude = view.FindViewById<CheckBox>(Resource.Id.cbApplicationInclude);
                txtApplicationDate = view.FindViewById<TextView>(Resource.Id.txtApplicationDate);
                txtApplicationProduct = view.FindViewById<TextView>(Resource.Id.txtApplicationProduct);
                txtApplicationLot = view.FindViewById<TextView>(Resource.Id.txtApplicationLot);

                // The treatment bound last is the one marked, so a reused row marks its own.
                cbApplicationInclude.CheckedChange += (s, e) =>
                {
                    // Ignores the change Bind makes and any event raised before an item is bound.
                    if (binding || item == null)
                    {
                        return;
                    }
                    item.IsSelected = e.IsChecked;
                    itemChecked?.Invoke(cbApplicationInclude);
                };
            }

            public void Bind(FarmBinApplicationDetailLightViewModel item, bool isEditable)
            {
                this.item = item;
                binding = true;
                // Without the binding flag, restoring a recycled row's state would raise
                // CheckedChange and call itemChecked for a row the user did not touch.
                cbApplicationInclude.Checked = item.IsSelected;
                binding = false;
                // Enabled is set independently of Checked, so a disabled checkbox still shows the
                // item's state.
                cbApplicationInclude.Enabled = isEditable;

                txtApplicationDate.Text = item.StartDateTime.ToShortDateString();
                txtApplicationProduct.Text = item.ProductName;
                txtApplicationLot.Text = item.LotNumber;
            }
        }
    }
}
