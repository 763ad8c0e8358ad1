/*
 * Shows a list of farm mechanical expenses, each row a name and a check box, and reports every
 * user-driven check change through a callback. Checked state lives in the adapter as a set of
 * fme_id values, not in the row views. When the list recycles a row, its ViewHolder is rebound to
 * the new item and the check box is set from that set. A read-only access type applies
 * ActivityHelper's read-only treatment when a row is first inflated.
 */
using System;
using Android.App;
using Android.Widget;
using Android.Views;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Java.Util;
using Java.Lang;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class MechanicalExpenseAdaptor : BaseAdapter<FarmMechanicalExpense>
    {
        public List<FarmMechanicalExpense> items;

        Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// Invoked with the check box after the tracked set has been updated, so the handler can
        /// read the new state; it is not called while a row is being bound.
        /// </summary>
        public Action<CheckBox> ItemWasChecked;
        public int TextSize;

        private bool isReadOnly;
        /// <summary>
        /// Passed by reference to every ViewHolder, so a change made through one row is seen by all
        /// rows; it starts empty, so every expense starts unchecked.
        /// </summary>
        private HashSet<int> checkedIds = new HashSet<int>();


        public MechanicalExpenseAdaptor(Activity context, List<FarmMechanicalExpense> items, Action<CheckBox> checkChanged, AccessType accessType)
        {
            this.context = context;
            this.items = items;
            ItemWasChecked = checkChanged;
            this.TextSize = 0;

            // Only AccessType.readwrite makes rows editable; any other access type counts as
            // read-only.
            if(accessType == AccessType.readwrite)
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
            return items[position].fme_id;
        }
        public override FarmMechanicalExpense this[int position]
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
            // Reads items.Count directly, so items must not be null.
            get { return items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            FarmMechanicalExpense item = items[position];

            ViewHolder holder;
            var view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.MechanizationExpenseRow, null);
                holder = new ViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked, TextSize);
                view.Tag = holder;

                // Applied only to freshly inflated rows; recycled rows were inflated by this same
                // adapter and already carry it.
                if (isReadOnly)
                {
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.rl_potentialJobHistory));
                }
            }

            holder = (ViewHolder)view.Tag;
            // The row's Id is set to the expense id, so code holding the row view can tell which
            // expense it shows.
            view.Id = item.fme_id;

            // The checkbox state is bound from the tracked ids, so a recycled row shows its own state.
            holder.Bind(item.fme_name);
            holder.BindChecked(item.fme_id, checkedIds);

            return view;
        }

        class ViewHolder : Java.Lang.Object
        {
            TextView txtVar1;
            CheckBox box;
            Action<CheckBox> Checked;
            /// <summary>
            /// BindChecked sets this to the adapter's set; it is null until the first bind, and
            /// until then the handler skips the set update.
            /// </summary>
            HashSet<int> checkedIds;
            int itemId;
            /// <summary>
            /// True only while BindChecked sets the box, so a programmatic change is neither
            /// recorded nor reported as a user action.
            /// </summary>
            bool isBinding;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, int TextSize)
            {
                txtVar1 = view.FindViewById<TextView>(Resource.Id.chkMechanicalExpenseName);
                ActivityHelper.SetFont(txtVar1, fontToUse);
                box = view.FindViewById<CheckBox>(Resource.Id.chkOptionToUse);
                Checked = chkd;
                // Subscribed once per inflated view; rebinding only changes itemId, so each toggle
                // runs the handler once.
                box.CheckedChange += box_CheckedChange;
                if (TextSize > 0)
                {
                    txtVar1.TextSize = TextSize;
                }

            }

            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (isBinding)
                    return;
                if (checkedIds != null)
                {
                    // Adds or removes the bound item's id; removing an absent id or adding an
                    // existing one leaves the set unchanged.
                    if (e.IsChecked)
                        checkedIds.Add(itemId);
                    else
                        checkedIds.Remove(itemId);
                }
                if (Checked != null)
                    Checked((CheckBox)sender);
            }

            public void Bind(string name)
            {
                this.txtVar1.Text = name;
            }

            public void BindChecked(int id, HashSet<int> ids)
            {
                itemId = id;
                checkedIds = ids;
                isBinding = true;
                // For example, with ids {7}, an expense with id 7 shows checked and one with id 9
                // shows unchecked, even if the recycled box was checked for another row.
                box.Checked = ids.Contains(id);
                isBinding = false;
            }
        }

    }
}
