/*
 * Shows a flat list of storage evaluations, binding each row's date and checkbox through
 * EvaluationsViewHolder. GetView inflates a row only when no recycled view is passed. It gives the
 * new row's holder a callback that records the tick in checkedIds and then forwards it to the
 * caller's action. On every bind it sets the row's view id to the evaluation Id and restores the
 * checkbox from checkedIds. The checked set belongs to this adapter instance, so ticks survive
 * scrolling and row recycling but not a new adapter.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Graphics.Drawables;

using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Adaptors
{
       /// <summary>
       /// Flat list of storage evaluations, each shown as a date block with a fixed title and a
       /// checkbox.
       /// </summary>
       public class StorageEvaluationListAdaptor : BaseAdapter<FieldReportViewModel>
    {
        /// <summary>
        /// Count, the indexer and GetItemId all read this array directly, so it must be set before
        /// the list asks for rows, and positions must fall within its length.
        /// </summary>
        public FieldReportViewModel[] items;
        Activity context;
        string FontToUse = "OpenSans-Regular.ttf";
        private Action<CheckBox> ItemWasChecked;
        /// <summary>
        /// Ids of the evaluations the user has ticked. GetView reads this set to restore each
        /// checkbox, because a recycled view still carries the previous row's check state.
        /// </summary>
        private System.Collections.Generic.HashSet<int> checkedIds = new System.Collections.Generic.HashSet<int>();
        /// <summary>
        /// True only while GetView is setting a checkbox from checkedIds. While it is true, the row
        /// callback returns at once, so the restore is neither recorded nor reported as a user
        /// change.
        /// </summary>
        private bool binding;

        public StorageEvaluationListAdaptor(Activity context, FieldReportViewModel[] items, Action<CheckBox> checkChanged)
            : base()
        {
            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            // Returns the evaluation Id, the same value GetView assigns as the row's view id.
            return items[position].Id;
        }
        public override FieldReportViewModel this[int position]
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

                EvaluationsViewHolder holder;
                var view = convertView;
                if (view == null)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.storage_list_item, null);

                    holder = new EvaluationsViewHolder();
                    var row = view;
                    // The callback reads row.Id when the box changes, not when the view is
                    // created. After recycling it therefore uses the Id of the item now bound: a
                    // view moved from Id 7 to Id 12 adds or removes 12.
                    holder.Initialize(view, FontToUse, cb =>
                    {
                        if (binding) return;
                        if (cb.Checked) checkedIds.Add(row.Id); else checkedIds.Remove(row.Id);
                        if (ItemWasChecked != null) ItemWasChecked(cb);
                    }, context);

                    view.Tag = holder;
                }

                holder = (EvaluationsViewHolder)view.Tag;

                // The row's view id is the evaluation Id, which is the only link the check
                // callback has back to the item.
                view.Id = item.Id;
                holder.Bind(item.Date);
                binding = true;
                // The checkbox is set on every bind, including to unchecked, so a recycled row
                // shows only this item's tick.
                view.FindViewById<CheckBox>(Resource.Id.cbOption).Checked = checkedIds.Contains(item.Id);
                binding = false;

                return view;
		}

        void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var checkBox = (CheckBox)sender;
            if (ItemWasChecked != null)
            {
                ItemWasChecked(checkBox);
            }
        }

        private class EvaluationsViewHolder : Java.Lang.Object
        {
            TextView txtDateDay;
            TextView txtDateWeekDay;
            TextView txtDateMonth;
            TextView txtName;
            CheckBox box;

            Action<CheckBox> Checked;

            Activity context;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, Activity context)
            {
                txtDateDay = view.FindViewById<TextView>(Resource.Id.txtDateDay);
                txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.txtDateWeekDay);
                txtDateMonth = view.FindViewById<TextView>(Resource.Id.txtDateMonth);
                txtName = view.FindViewById<TextView>(Resource.Id.txtName);
                ActivityHelper.SetFont(txtName, fontToUse);

                box = view.FindViewById<CheckBox>(Resource.Id.cbOption);

                Checked = chkd;

                // Subscribed once per inflated view, so each checkbox raises the callback exactly
                // once per change.
                box.CheckedChange += new EventHandler<Android.Widget.CompoundButton.CheckedChangeEventArgs>(box_CheckedChange);

                this.context = context;
            }

            public void Bind(DateTime? date)
            {

                if (date != null)
                {
                    // The date is split into day number, short month name and full weekday, for
                    // example 05 / Mar / Tuesday, using the current culture.
                    txtDateDay.Text = date.Value.ToString("dd");
                    txtDateMonth.Text = date.Value.ToString("MMM");
                    txtDateWeekDay.Text = date.Value.ToString("dddd");
                }
                else
                {
                    // Text is cleared for a null date so a recycled row shows no stale date.
                    txtDateDay.Text = null;
                    txtDateMonth.Text = null;
                    txtDateWeekDay.Text = null;
                }

                // Every row shows the same localized title, whatever the item is.
                txtName.Text = context.GetString(Resource.String.Evaluations);
            }

            /// <summary>
            /// Forwards every change to the callback given in Initialize; that callback is the one
            /// that checks the adapter's binding flag.
            /// </summary>
            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                var checkBox = (CheckBox)sender;
                if (Checked != null)
                {
                    Checked(checkBox);
                }
            }
        }
    }

}
