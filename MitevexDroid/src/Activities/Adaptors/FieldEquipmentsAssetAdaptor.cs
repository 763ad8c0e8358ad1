/*
 * Feeds asset view models into an Android list whose rows each show a name beside a checkbox.
 * GetView inflates a row only when no recycled view is passed in, keeps a ViewHolder in the row's
 * Tag, and rebinds that holder to the current asset on every call. Ticking or clearing a box sets
 * IsSelected on the bound asset, then hands the checkbox to the callback given to the constructor.
 */
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class FieldEquipmentsAssetAdaptor : BaseAdapter<AssetViewModel>
    {

        /// <summary>
        /// Count, the indexer and GetView read this list directly, so each call sees whatever it
        /// holds at that moment.
        /// </summary>
        public List<AssetViewModel> items;
        Activity context;
        /// <summary>
        /// Copied into each ViewHolder when its row is created, so replacing it later doesn't reach
        /// rows that already exist.
        /// </summary>
        public Action<CheckBox> ItemWasChecked;
        string FontToUse = "OpenSans-Regular.ttf";
        int textSize;
        public FieldEquipmentsAssetAdaptor(Activity context, List<AssetViewModel> items, Action<CheckBox> checkChanged, int textSize) : base() {
            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            this.textSize = textSize;
        }
        public override long GetItemId(int position)
        {
            // The row id is the asset's As_Id, so it follows the data rather than the position.
            return items[position].As_Id;
        }
        public override AssetViewModel this[int position]
        {
            get { return items[position]; }
        }
        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Positions past the end give no view: with 3 items, position 3 returns null, and an
            // empty list returns null for every position.
            if (position > items.Count() - 1)
            {
                return null;
            }

            var item = items[position];
            ViewHolder holder = null;
            View view = convertView;



            // A recycled row already carries its holder and handler, so only a brand-new row is
            // inflated and wired.
            if (view == null)
            {
                holder = new ViewHolder();
                view = context.LayoutInflater.Inflate(Resource.Layout.ListItem_CheckBox, null);
                holder.Initialize(view, ItemWasChecked);
                view.Tag = holder;
            }

            holder = (ViewHolder)view.Tag;
            holder.Bind(item.Name, FontToUse, textSize, item);

            return view;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            TextView txtInfo1;
            CheckBox box;
            public Action<CheckBox> Checked;
            AssetViewModel Av;
            public void Initialize(View view, Action<CheckBox> chkd)
            {
                txtInfo1 = view.FindViewById<TextView>(Resource.Id.listRowTextViewInfo1);
                box = view.FindViewById<CheckBox>(Resource.Id.listRowCheckbox1);
                this.Checked = chkd;
                // Subscribed once per inflated row; the handler reads Av, so it always acts on
                // whichever asset was bound last.
                this.box.CheckedChange += box_CheckedChange;
            }

            public void Bind(string DisplayValue1, string fontToUse, int textSize, AssetViewModel av)
            {
                // Av must be set before box.Checked below, because changing Checked raises
                // CheckedChange and the handler must then update this asset, not the one the
                // recycled row showed before.
                Av = av;
                txtInfo1.Text = DisplayValue1;
                txtInfo1.SetFont(fontToUse);
                txtInfo1.TextSize = textSize;
                // Only when the current task is a Brimeto task does the box depend on profiles:
                // zero profiles disables it and dims it to 30%.
                if (Mitevex.Core.ViewModel.ViewModelBag.CurrentSessionTask != null && Mitevex.Core.ViewModel.ViewModelBag.CurrentSessionTask.IsBrimeto)
                {
                    if (av.NumOfProfiles > 0)
                    {
                        box.Enabled = true;
                        box.Alpha = 1f;
                    }
                    else
                    {
                        box.Enabled = false;
                        box.Alpha = .3f;
                    }

                }
                // If a recycled box was checked and this asset isn't selected, the change fires
                // the handler, which writes false back to the asset and calls ItemWasChecked.
                if (av.IsSelected)
                {
                    box.Checked = true;
                }
                else
                {
                    box.Checked = false;
                }
            }

            void box_CheckedChange(object sender, CheckBox.CheckedChangeEventArgs e)
            {
                if (box.Checked)
                {

                    AssetViewModel currentreceiver = Av;
                    currentreceiver.IsSelected = true;
                }
                else
                {
                    AssetViewModel currentreceiver = Av;
                    currentreceiver.IsSelected = false;
                }
                // With a null callback, only the asset's IsSelected is updated.
                if (Checked != null)
                {
                    Checked(sender as CheckBox);
                }
            }
        }
    }
}
