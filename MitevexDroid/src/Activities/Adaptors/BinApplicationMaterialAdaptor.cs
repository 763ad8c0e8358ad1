/*
 * Shows the products applied to a bin as list rows, each with a material icon, the product name,
 * an optional cost line, the rate with its unit and a check box. GetView inflates a row only when
 * no recycled view is given, keeps a ViewHolder in the row's Tag and then binds the product at
 * that position. When the check box changes, the holder first writes the new state to the bound
 * product's IsSelected and then calls the constructor's callback, so the product array itself
 * carries the selection. Any access type other than Normal makes the rows read-only, with the
 * check box disabled.
 */
using System;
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

namespace Mitevex.Droid.Activities.Adaptors
{
    // The adapter for products applied to a bin.
    public class BinApplicationMaterialAdaptor : BaseAdapter<FarmBinApplicationProductViewModel>
    {
        // a place to hold our product items
        public FarmBinApplicationProductViewModel[] items;
        public Android.Graphics.Color TextColor;
        // our activity context
        private Activity context;
        // callback for clicks
        public Action<CheckBox> ItemWasChecked;
        public string FontToUse = "OpenSans-Regular.ttf";
        private bool isReadOnly;

        /// <summary>
        /// isReadOnly is fixed here: only AccessType.Normal allows editing, and every other value
        /// makes the adapter read-only. The items array is held by reference, so selection changes
        /// made through the rows are visible to the caller's array.
        /// </summary>
        public BinApplicationMaterialAdaptor(Activity context, FarmBinApplicationProductViewModel[] items, Action<CheckBox> checkChanged, AccessType accessType) :
            base()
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
            // The row id is the product's Id, not its position.
            return items[position].Id;
        }

        public override FarmBinApplicationProductViewModel this[int position]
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
            var item = items[position];
            ViewHolder holder;

            // re-use an existing view, if one is available
            var view = convertView;
            if (view == null)
            {
                // otherwise create a new one
                view = context.LayoutInflater.Inflate(Resource.Layout.BinApplcationDetailSimple, null);
                holder = new BinApplicationMaterialAdaptor.ViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked);
                view.Tag = holder;

                // The read-only layout change is made only when a row is inflated; because
                // isReadOnly never changes after construction, a recycled row already has it.
                if (isReadOnly == true)
                {
                    var layout = view.FindViewById<LinearLayout>(Resource.Id.layoutDynChildHoriz);
                    ActivityHelper.SetViewForReadOnly(layout);
                }
            }
            else
            {
                holder = (ViewHolder)view.Tag;
            }

            // The view Id is set on every bind, so a recycled row takes the Id of the product it
            // now shows.
            view.Id = item.Id;
            holder.Bind(item, context, isReadOnly);
            return view;
        }
        private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null)
                ItemWasChecked((CheckBox)sender);
        }

        class ViewHolder : Java.Lang.Object
        {
            TextView txtIcon;
            TextView txtVar1;
            TextView txtVar2;
            TextView txtVar3;
            ImageView ivIcon;
            CheckBox box;
            Action<CheckBox> Checked;
            FarmBinApplicationProductViewModel Pa;

            /// <summary>
            /// Runs once per inflated row; the CheckedChange subscription lasts for the row's whole
            /// life and reads Pa, so Bind must set Pa before it changes Checked.
            /// </summary>
            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd)
            {
                txtIcon = view.FindViewById<TextView>(Resource.Id.txt_icon);
                txtVar1 = view.FindViewById<TextView>(Resource.Id.txt_var1);
                txtVar2 = view.FindViewById<TextView>(Resource.Id.txt_var2);
                txtVar3 = view.FindViewById<TextView>(Resource.Id.txt_var3);
                ivIcon = view.FindViewById<ImageView>(Resource.Id.imgMaterial);
                box = view.FindViewById<CheckBox>(Resource.Id.wd_qc_box);

                Checked = chkd;
                box.CheckedChange += box_CheckedChange;
            }

            public void Bind(FarmBinApplicationProductViewModel pa, Activity context,  bool isReadOnly)
            {
                // Pa is assigned first because setting box.Checked below can raise CheckedChange,
                // and that handler writes to Pa.
                Pa = pa;

                txtIcon.Visibility = ViewStates.Gone;
                ivIcon.Visibility = ViewStates.Visible;

                ivIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context, ((char)Braverix.CoreUi.TabsFontIconSymbols.Material).ToString(), Resource.Color.dark_blue, null,
                       new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.dark_blue)), 125));


                txtVar1.Text = pa.ProductName;
                // Rate and unit are joined without a space, e.g. Rate 2.5 and RateUnit "L/ha" give
                // "2.5L/ha".
                txtVar3.Text = pa.Rate.ToString() + pa.RateUnit;

                if ( pa.CostPerUnit != null )
                {
                    // Symbol, cost and unit are separated by spaces and followed by " , ", e.g.
                    // symbol "$", cost 12 and unit "t" give "$ 12 t , ".
                    txtVar2.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + pa.CostPerUnit + " " + pa.CostUnit + " , ";
                }
                else
                {
                    // Clearing the text keeps a recycled row from showing the cost of the product
                    // it showed before.
                    txtVar2.Text = null;
                }

                // Both branches show IsSelected in the box; read-only only disables it so the user
                // cannot toggle it.
                if (isReadOnly == false)
                {
                    box.Enabled = true;
                    if (pa.IsSelected)
                        box.Checked = true;
                    else
                        box.Checked = false;
                }
                else
                {
                    box.Enabled = false;
                    box.Checked = pa.IsSelected;
                }
            }

            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                // Copies the new checked state into the bound product, then passes the check box
                // to the adapter's callback if one was given.
                if (box.Checked)
                {
                    Pa.IsSelected = true;
                }
                else
                {
                    Pa.IsSelected = false;
                }

                if (Checked != null)
                    Checked((CheckBox)sender);
            }
        }
    }
}
