/*
 * Lists ISearchable items as rows that show a title and a date split into day, month and weekday,
 * letting the user pick a new date or clear it. Each row's ViewHolder wires its click handlers
 * once, when the row is inflated. Tapping the date block or the title opens a date picker seeded
 * with the item's SearchDate, or the current time when there is none. The picked date is reported
 * through ItemUpdated, and the delete icon reports through ItemDeleted. Each Bind replaces the
 * holder's item, so handlers on a recycled row act on the item currently shown.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class GenericDateAdaptor : BaseAdapter<ISearchable>
    {
        Activity context;
        public ISearchable[] items;

        /// <summary>
        /// Copied into each ViewHolder when its row is first inflated, so it must be assigned
        /// before the list creates rows. Reassigning it later does not reach rows that already
        /// exist.
        /// </summary>
        public Action<ISearchable, DateTime> ItemUpdated;

        public Action<ISearchable> ItemDeleted;

        public GenericDateAdaptor(Activity context, ISearchable[] items)
        {
            this.context = context;
            this.items = items;
        }

        /// <summary>
        /// Every row reports id 0. GetView puts the item's Id on the row view instead.
        /// </summary>
        public override long GetItemId(int position)
        {
            return 0;
        }

        public override ISearchable this[int position]
        {
            get { return items[position]; }
        }

        public override
        bool AreAllItemsEnabled()
        { return true; }
        public override bool IsEnabled(int position)
        { return true; }

        /// <summary>
        /// A null array yields a count of zero, so the list does not request any rows.
        /// </summary>
        public override int Count
        {
            get
            {
                if (items != null)
                {
                    return items.Length;
                }
                return 0;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];

            ViewHolder view = null;
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.datepicker_item, null);
                view = new ViewHolder();
                view.Initialize(context, convertView, this.ItemUpdated, this.ItemDeleted);
                convertView.Tag = view;
            }
            view = (ViewHolder)convertView.Tag;
            view.Bind(item);
            // Set on every bind, so a recycled view always carries the Id of the item it currently
            // shows.
            convertView.Id = item.Id;
            return convertView;
        }

        private class ViewHolder : Java.Lang.Object
        {
            private Activity context;

            private ISearchable item;

            private Action<ISearchable, DateTime> itemUpdated;
            private Action<ISearchable> itemDeleted;

            TextView txtTitle;
            private TextView txtDateMonth;
            private TextView txtDateWeekDay;
            private TextView txtDateDay;
            private ImageView ivDel;

            RelativeLayout rlDate;
            LinearLayout llTitle;

            public void Initialize(Activity context, Android.Views.View view, Action<ISearchable, DateTime> itemUpdated, Action<ISearchable> itemDeleted)
            {
                txtDateDay = view.FindViewById<TextView>(Resource.Id.txtDateDay);
                txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.txtDateWeekday);
                txtDateMonth = view.FindViewById<TextView>(Resource.Id.txtDateMonth);
                txtTitle = view.FindViewById<TextView>(Resource.Id.txtTitle);
                ivDel = view.FindViewById<ImageView>(Resource.Id.ivDelete);
                rlDate = view.FindViewById<RelativeLayout>(Resource.Id.datepicker_item_rl);
                llTitle = view.FindViewById<LinearLayout>(Resource.Id.llTitle);

                this.context = context;
                this.itemUpdated = itemUpdated;
                this.itemDeleted = itemDeleted;

                // The lambda reads the item field when clicked, not when Initialize runs. After
                // Bind swaps the item, the picker therefore opens on the new item's date.
                rlDate.Click += (sender, e) =>
                {
                    DateTime dt = item.SearchDate ?? DateTime.Now;
                    DatePickerDialog dtPickDialog = ActivityHelper.CreateDatePickerDialog(context, DatePicked, dt);
                    dtPickDialog.Show();
                };
                llTitle.Click += (sender, e) =>
                {
                    DateTime dt = item.SearchDate ?? DateTime.Now;
                    DatePickerDialog dtPickDialog = ActivityHelper.CreateDatePickerDialog(context, DatePicked, dt);
                    dtPickDialog.Show();
                };
                
                // Only the labels are cleared here. Changing the item's SearchDate or the list
                // data is left to the ItemDeleted handler.
                ivDel.Click += (sender, e) =>
                {
                    this.itemDeleted(item);
                    txtDateDay.Text = "";
                    txtDateMonth.Text = "";
                    txtDateWeekDay.Text = "";
                };
            }
            private void view_Click(object sender, EventArgs e)
            {
                DatePickerDialog dtPickDialog = ActivityHelper.CreateDatePickerDialog(context, DatePicked, DateTime.Now);
                dtPickDialog.Show();
            }

            /// <summary>
            /// Handler passed to the picker dialog. It reports the picked date first, then writes
            /// the labels directly from it without waiting for a rebind.
            /// </summary>
            private void DatePicked(object sender, DatePickerDialog.DateSetEventArgs e)
            {
                this.itemUpdated(item, e.Date);
                txtDateDay.Text = e.Date.ToString("dd");
                txtDateMonth.Text = e.Date.ToString("MMM");
                txtDateWeekDay.Text = e.Date.ToString("dddd");
            }

            /// <summary>
            /// Shows the day as two digits, the month abbreviated and the weekday in full, all in
            /// the current culture. A null SearchDate blanks all three labels.
            /// </summary>
            public void Bind(ISearchable item)
            {
                this.item = item;
                if (item.SearchDate != null)
                {
                    txtDateDay.Text = item.SearchDate.Value.ToString("dd");
                    txtDateMonth.Text = item.SearchDate.Value.ToString("MMM");
                    txtDateWeekDay.Text = item.SearchDate.Value.ToString("dddd");

                }
                else
                {
                    txtDateDay.Text = "";
                    txtDateMonth.Text = "";
                    txtDateWeekDay.Text = "";
                }
                txtTitle.Text = item.DisplayValue1;
            }


        }
    }
}
