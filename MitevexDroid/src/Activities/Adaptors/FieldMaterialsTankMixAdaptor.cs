/*
 * Lists the tank mixes of a session, one SessionTankMixViewModel per row, with a tick box bound to
 * each mix's IsSelected flag. GetView inflates a row and its ViewHolder only when no view can be
 * reused. On every call it then looks up the unit of measure of the mix's material, has the tank
 * mix compute its cost for that unit, and passes the item, cost and the farm's currency symbol to
 * the holder. The holder writes tick changes back into the model it last bound and forwards them
 * to ItemWasChecked, so selection lives in the models and survives row recycling.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.OS;
using Android.Graphics;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class FieldMaterialsTankMixAdaptor : BaseAdapter<SessionTankMixViewModel>
    {

        /// <summary>
        /// Position equals index here for Count, the indexer, GetItemId and GetView.
        /// </summary>
        public SessionTankMixViewModel[] items;
        public Color TextColor;
        Activity context;
        public Action<CheckBox> ItemWasChecked;
        public string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// Applied only when a row is inflated, and only if above zero; the constructor sets 0, so
        /// the layout's sizes stay unless this is changed before rows are created.
        /// </summary>
        public int TextSize;

        public FieldMaterialsTankMixAdaptor(Activity context, SessionTankMixViewModel[] items, Action<CheckBox> checkChanged)
        {
            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            TextSize = 0;
        }

        public override long GetItemId(int position)
        {
            return items[position].Id;
        }

        public override SessionTankMixViewModel this[int position]
        {
            get
            {
                return items[position];
            }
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
            get
            {
                return items.Length;
            }
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            ViewHolder holder;

            var view = convertView;

            if (view == null) // otherwise create a new one
            {
                // Inflated without a parent, so the layout root's layout parameters are not
                // applied from the list.
                view = context.LayoutInflater.Inflate(Resource.Layout.listview_7f_r1, null);
                holder = new ViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked, TextSize);
                view.Tag = holder;
            }
            else
            {
                // A reused view already has its holder and its cost visibility, so only binding is
                // repeated.
                holder = (ViewHolder)view.Tag;
            }
            view.Id = item.Id;
            // Runs a unit-of-measure lookup for every bound row, recycled or not; if the lookup
            // yields null, uoM is null and CalculateUnitCost receives a null abbreviation.
            var uoM = (UnitOfMeasure)new UnitOfMeasure().Get(item.CfTankMix.Material.AppliedUofMID);
            // Returns a pair of strings that Bind prints after the currency symbol, Item1 and then
            // Item2, each separated by a space.
            var totalCost = item.CfTankMix.CalculateUnitCost(uoM?.Abbrev);
            holder.Bind(context, item, totalCost, ViewModelBag.GetCurrentFarmCurrencySymbol());
            return view;
        }

        private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null)
            {
                ItemWasChecked((CheckBox)sender);
            }
        }

        /// <summary>
        /// Holds one row's widgets and the model it last bound; the tick handler updates that
        /// model.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            TextView txtIcon;
            TextView txtVar1;
            TextView txtVar2;
            TextView txtVar3;
            TextView txtVar4;
            ImageView ivIcon;
            CheckBox box;
            Action<CheckBox> Checked;
            SessionTankMixViewModel SessionTankMix;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, int TextSize)
            {
                txtIcon = view.FindViewById<TextView>(Resource.Id.txtIcon);
                txtVar1 = view.FindViewById<TextView>(Resource.Id.txtVar1);
                txtVar2 = view.FindViewById<TextView>(Resource.Id.txtVar2);
                txtVar3 = view.FindViewById<TextView>(Resource.Id.txtVar3);
                txtVar4 = view.FindViewById<TextView>(Resource.Id.txtVar4);
                ivIcon = view.FindViewById<ImageView>(Resource.Id.ivIcon);
                box = view.FindViewById<CheckBox>(Resource.Id.checkBox1);
                Checked = chkd;
                // Subscribed once per inflated view; because the handler reads SessionTankMix when
                // the event fires, it follows whichever model is currently bound.
                box.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(box_CheckedChange);
                if (TextSize > 0)
                {
                    txtVar1.TextSize = TextSize;
                    txtVar2.TextSize = TextSize;
                    txtVar3.TextSize = TextSize;
                    txtVar4.TextSize = TextSize;
                }

                // Read each time a row is inflated rather than once per adapter; nothing in Bind
                // shows these views again.
                if (!AccessCheckHelper.CostComponentsAccessEnabled)
                {
                    txtVar4.Visibility = ViewStates.Gone;
                    view.FindViewById(Resource.Id.txtVarlabel3).Visibility = ViewStates.Gone;
                }

            }

            public void Bind(Activity context, SessionTankMixViewModel sessionTankMix, Tuple<string, string> totalCost, string currentFarmCurrencySymbol)
            {
                // Must come before box.Checked is set below: that change raises CheckedChange, and
                // the handler writes into SessionTankMix, so setting it later would write into the
                // previous row's model.
                SessionTankMix = sessionTankMix;

                // Each bind hides the text icon and shows the image icon, whose drawable is
                // rebuilt on every call.
                txtIcon.Visibility = ViewStates.Gone;
                ivIcon.Visibility = ViewStates.Visible;
                ivIcon.SetImageDrawable(
                        BitmapUtils.GetActionBarImage(context, "\uE93E",
                        Resource.Color.gf_green_teal, null,
                         new Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.gf_green_teal)), 125));
                txtVar1.Text = sessionTankMix.CfTankMix.DisplayValue1;
                txtVar2.Text = sessionTankMix.GetSessionTankMixRate();
                // The area comes from the current session task in ViewModelBag rather than from
                // the item, so every row shows the same area.
                txtVar3.Text = ViewModelBag.CurrentSessionTask.DisplayArea.ToString() + " " + ViewModelBag.GetAreaUnit();
                txtVar4.Text = currentFarmCurrencySymbol + " " + totalCost.Item1 + " " + totalCost.Item2;

                // Restores the tick from the model because a recycled box still holds the previous
                // row's state; when the value changes, the handler runs and ItemWasChecked is
                // called.
                if (sessionTankMix.IsSelected)
                {
                    box.Checked = true;
                }
                else
                {
                    box.Checked = false;
                }

            }

            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                // Mirrors the box into the bound model before notifying, so the callback sees
                // IsSelected already updated.
                if (box.Checked)
                {
                    SessionTankMix.IsSelected = true;

                }
                else
                {
                    SessionTankMix.IsSelected = false;
                }
                if (Checked != null)
                {
                    Checked((CheckBox)sender);
                }
            }

        }
    }

}
