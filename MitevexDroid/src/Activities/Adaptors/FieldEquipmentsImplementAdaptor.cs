/*
 * Lists farm implement view models as checkbox rows, one implement name per row, for an Android
 * list view. A row is inflated only when none is recycled, and its ViewHolder, kept in the Tag, is
 * rebound to the current implement on every GetView call. A change to a box sets IsSelected on the
 * bound implement, then calls the constructor's callback with both the checkbox and that
 * implement, so the receiver need not look the item up by position.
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
    public class FieldEquipmentsImplementAdaptor : BaseAdapter<FarmImplementViewModel>
    {

        /// <summary>
        /// GetView, Count and the indexer read this list directly rather than a copy.
        /// </summary>
        public List<FarmImplementViewModel> items;
        Activity context;
        /// <summary>
        /// Handed to each ViewHolder as its row is created; holders keep that reference for the
        /// row's lifetime.
        /// </summary>
        public Action<CheckBox, FarmImplementViewModel> ItemWasChecked;



        string FontToUse = "OpenSans-Regular.ttf";
        int textSize;


        public FieldEquipmentsImplementAdaptor(Activity context, List<FarmImplementViewModel> items, Action<CheckBox, FarmImplementViewModel> checkChanged, int textSize)
            : base()
        {
            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            this.textSize = textSize;


        }


        public override long GetItemId(int position)
        {
            // Row ids come from the implement's Id, not from its position.
            return items[position].Id;
        }

        public override FarmImplementViewModel this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            // Out-of-range positions return null: for 2 items, position 2 or higher gives no view.
            if (position > items.Count() - 1)
            {
                return null;
            }

            var item = items[position];
            ViewHolder holder = null;
            View view = convertView;

            // Only new rows are inflated and get a handler, so one subscription exists per row
            // however often it is reused.
            if (view == null)
            {
                holder = new ViewHolder();
                view = context.LayoutInflater.Inflate(Resource.Layout.ListItem_CheckBox, null);
                holder.Initialize(view, context, ItemWasChecked);
                view.Tag = holder;
            }


            holder = (ViewHolder)view.Tag;


            holder.Bind(item.Name, FontToUse, textSize, item);

            return view;
        }

        /// <summary>
        /// Extends Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            TextView txtInfo1;
            CheckBox box;
            public Action<CheckBox, FarmImplementViewModel> Checked;
            Activity context;
            FarmImplementViewModel Fi;
            public void Initialize(View view, Activity context, Action<CheckBox, FarmImplementViewModel> chkd)
            {
                txtInfo1 = view.FindViewById<TextView>(Resource.Id.listRowTextViewInfo1);
                box = view.FindViewById<CheckBox>(Resource.Id.listRowCheckbox1);
                this.Checked = chkd;
                // The handler uses Fi, so one subscription serves every implement the row is later
                // bound to.
                this.box.CheckedChange += box_CheckedChange;
                this.context = context;
            }

            public void Bind(string DisplayValue1, string fontToUse, int textSize, FarmImplementViewModel fi)
            {
                // Fi is set first because assigning box.Checked below can raise CheckedChange, and
                // the handler must then act on this implement.
                Fi = fi;
                txtInfo1.Text = DisplayValue1;
                txtInfo1.SetFont(fontToUse);
                txtInfo1.TextSize = textSize;
                // In a Brimeto task, an implement is selectable only with at least one profile. A
                // null profile list counts as none.
                if (Mitevex.Core.ViewModel.ViewModelBag.CurrentSessionTask != null && Mitevex.Core.ViewModel.ViewModelBag.CurrentSessionTask.IsBrimeto)
                {
                    if (fi.ImplementProfiles != null && fi.ImplementProfiles.Count > 0)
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
                // When the recycled box's state differs from IsSelected, the assignment fires the
                // handler, which writes the same value back and calls Checked with this implement.
                if (fi.IsSelected)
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
                // The box's new state becomes the implement's IsSelected before the callback runs,
                // so the callback sees the updated model.
                if (box.Checked)
                {

                    FarmImplementViewModel currentreceiver = Fi;
                    currentreceiver.IsSelected = true;
                }
                else
                {
                    FarmImplementViewModel currentreceiver = Fi;
                    currentreceiver.IsSelected = false;
                }
                // If no callback was supplied, only IsSelected changes.
                if (Checked != null)
                {
                    Checked(sender as CheckBox, Fi);
                }
            }
        }
    }
}
