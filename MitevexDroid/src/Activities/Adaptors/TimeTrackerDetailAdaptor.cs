/*
 * Lists time-tracker entries from a fixed array, one row per entry, showing its start and end time
 * and the hours between them. Rows are recycled through a ViewHolder stored in the view's Tag. An
 * entry without an end time counts up to the current time each time it is bound.
 */
using System;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;

using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class TimeTrackerDetailAdaptor : BaseAdapter<TimeTrackerItemViewModel>
    {
        /// <summary>
        /// Read directly for Count, the indexer and GetItemId; item ids come from each entry's Id.
        /// </summary>
        public TimeTrackerItemViewModel[] items;

        Activity context;
        private bool isReadOnly;
        public TimeTrackerDetailAdaptor(Activity context, TimeTrackerItemViewModel[] items, Core.AccessType accessType): base()
        {
            this.context = context;
            this.items = items;
            if (accessType == Core.AccessType.Editable)
            {
                this.isReadOnly = false;
            }
            else
            {
                this.isReadOnly = true;
            }
        }

        public override long GetItemId(int position)
        {
            return items[position].Id;
        }
        public override TimeTrackerItemViewModel this[int position]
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
                var view = convertView;
                if (view == null)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.time_tracker_list_item, null);

                    // Read-only styling is applied only when a row is inflated, and recycled rows
                    // keep it, which holds because isReadOnly is fixed in the constructor.
                    if (isReadOnly)
                    {
                        ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.mainContainer));
                    }

                    holder = new ViewHolder();
                    holder.Initialize(view);

                    view.Tag = holder;
                }

                holder = (ViewHolder)view.Tag;

                holder.Bind(item.StartTime, item.EndTime);

                return view;
		}

        private class ViewHolder : Java.Lang.Object
        {
            TextView txtTime;
            TextView txtSeconds;

            public void Initialize(View view)
            {
                txtTime = view.FindViewById<TextView>(Resource.Id.txtTime);
                txtSeconds = view.FindViewById<TextView>(Resource.Id.txtSeconds);
            }

            public void Bind(DateTime StartTime, DateTime? EndTime)
            {
                if (EndTime != null)
                {
                    // With the h:mm tt format, a start at 9:05 in the morning and an end at 10:35
                    // show as 9:05 AM - 10:35 AM, with the designator following the current
                    // culture.
                    txtTime.Text = StartTime.ToString("h:mm tt") + " - " + EndTime.Value.ToString("h:mm tt");
                }
                else
                {
                    // An open entry shows a placeholder in place of the end time.
                    txtTime.Text = StartTime.ToString("h:mm tt") + " - " + "_:_ _";
                }
                
                // Hours run to now when there is no end time, so an open row's figure changes only
                // when the row is rebound; 9:05 to 10:35 gives 1.50 h, and #0.00 keeps at least
                // one whole digit.
                txtSeconds.Text = (EndTime.GetValueOrDefault(DateTime.Now) - StartTime).TotalHours.ToString("#0.00") + " h";
            }
        }
    }
}
