/*
 * Lists the reserved storage lots of a bin transaction, each row showing the lot group's text, an
 * optional lot label, the volume and a check box. GetView reuses a recycled row when one is given,
 * otherwise inflates one and stores its ViewHolder in the Tag, then binds the row to the lot group
 * at that position. Toggling the box stores the new state in that group's IsSelected and then
 * calls the constructor's callback, so the shared list holds the selection. Any AccessType other
 * than Normal disables the boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mitevex.Core.ViewModel;
using AndroidX.Core.Content;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using Mitevex.Droid.Util;
using Android.Graphics;
using Android.Graphics.Drawables;
using Mitevex.Core;
using Android.Text;

namespace Mitevex.Droid.Activities.Adaptors
{
    // The adapter for reserved bin storage lots.
    public class BinStorageAdaptor : BaseAdapter<FarmBinTransactionViewModel.LotGroup>
    {
        // a place to hold our lot items
        public List<FarmBinTransactionViewModel.LotGroup> items;
        // our activity context
        private Activity context;
        // callback for clicks
        public Action<CheckBox> ItemWasChecked;
        private string FontToUse = "OpenSans-Regular.ttf";
        private bool isReadOnly;

        /// <summary>
        /// The list is held by reference and Count reads its current size, so groups the caller
        /// adds or removes change what the adapter reports. Only AccessType.Normal leaves the rows
        /// editable.
        /// </summary>
        public BinStorageAdaptor(Activity context, List<FarmBinTransactionViewModel.LotGroup> items, Action<CheckBox> checkChanged, AccessType accessType)
        {
            ItemWasChecked = checkChanged;
            // take a reference to our parameters
            this.context = context;
            this.items = items;

            if (accessType == AccessType.Normal)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }
        }

        public override long GetItemId(int position)
        {
            // The row id is the lot group's Id, not its position.
            return items[position].Id;
        }

        public override FarmBinTransactionViewModel.LotGroup this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A position past the end yields no view; e.g. with 3 lots, position 3 returns null.
            if (position > items.Count() - 1)
            {
                return null;
            }

            FarmBinTransactionViewModel.LotGroup item = items[position];
            ViewHolder holder;

            // re-use an existing view, if one is available
            var view = convertView;
            if (view == null)
            {
                holder = new BinStorageAdaptor.ViewHolder();
                view = context.LayoutInflater.Inflate(Resource.Layout.ReservedStorageListView, null);
                holder.Initialize(view, ItemWasChecked);
                view.Tag = holder;

                // The read-only layout change is applied only at inflation; isReadOnly is fixed
                // for the adapter's life, so recycled rows keep it.
                if (isReadOnly == true)
                {
                    var layout = view.FindViewById<LinearLayout>(Resource.Id.layoutDynChildHoriz);
                    ActivityHelper.SetViewForReadOnly(layout);
                }
            }

            // New and recycled rows alike take their holder from the Tag.
            holder = (ViewHolder)view.Tag;
            holder.Bind(item, context, FontToUse, isReadOnly);
            return view;
        }

        class ViewHolder : Java.Lang.Object
        {
            TextView txtInfo1;
            TextView txtInfo2;
            TextView txtInfo3;
            CheckBox box;
            Action<CheckBox> Checked;
            FarmBinTransactionViewModel.LotGroup Av;

            /// <summary>
            /// The check box handler is subscribed once per inflated row and reads Av, so Bind must
            /// assign Av before it changes Checked.
            /// </summary>
            public void Initialize(View view,  Action<CheckBox> chkd)
            {
                txtInfo1 = view.FindViewById<TextView>(Resource.Id.txt_var1);
                txtInfo2 = view.FindViewById<TextView>(Resource.Id.txt_var2);
                txtInfo3 = view.FindViewById<TextView>(Resource.Id.txt_var3);
                box = view.FindViewById<CheckBox>(Resource.Id.wd_qc_box);

                Checked = chkd;
                box.CheckedChange += box_CheckedChange;
            }

            public void Bind(FarmBinTransactionViewModel.LotGroup av, Activity activity, string fontToUse, bool isReadOnly)
            {
                Av = av;
                // The first line is whatever the lot group's ToString returns.
                txtInfo1.Text = av.ToString();

                ActivityHelper.SetFont(txtInfo1, fontToUse);
                // Font and the 16 sp size are reapplied on every bind, not only when the row is
                // inflated.
                txtInfo1.TextSize = 16;

                // When Lot is empty txtInfo2 is cleared, so a recycled row does not show another
                // lot's text.
                if (!String.IsNullOrEmpty(av.Lot))
                {
                    txtInfo2.Text = activity.GetString(Resource.String.bini_lot) + " " + av.Lot;
                    ActivityHelper.SetFont(txtInfo2, fontToUse);
                    txtInfo2.TextSize = 16;
                }
                else
                {
                    txtInfo2.Text = String.Empty;
                }


                // Volume is shown with two decimals and the current culture's group separators,
                // e.g. 1234.5 becomes "1,234.50" under an English culture.
                txtInfo3.Text = av.Volume.ToString("n2");

                ActivityHelper.SetFont(txtInfo3, fontToUse);
                txtInfo3.TextSize = 16;

                if (isReadOnly == false)
                {
                    box.Enabled = true;
                    // Setting Checked can raise CheckedChange, which writes the same value back to
                    // Av and calls the callback.
                    box.Checked = av.IsSelected;
                }
                else
                {
                    // In read-only mode Checked still follows the lot, but the box is disabled.
                    box.Enabled = false;
                    box.Checked = av.IsSelected;
                }
            }

            /// <summary>
            /// Copies the new checked state into the bound lot group, then passes the check box to
            /// the adapter's callback if one was given.
            /// </summary>
            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (box.Checked)
                {
                    Av.IsSelected = true;
                }
                else
                {
                    Av.IsSelected = false;
                }

                if (Checked != null)
                    Checked((CheckBox)sender);
            }
        }
    }
}
