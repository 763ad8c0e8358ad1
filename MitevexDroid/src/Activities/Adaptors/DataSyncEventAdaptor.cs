/*
 * Shows sync events in an Android list, one row per array entry, each row a single small line of
 * text built from the event's fields. GetView inflates a row only when no recycled view is
 * offered, and stores a ViewHolder in the view's Tag. Later calls read the holder back and only
 * rebind the text, so the TextView lookup happens once per created row.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Mitevex.Sync.Models;
using Android.Widget;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class DataSyncEventAdaptor : BaseAdapter<SysDataEvent>
    {
        public SysDataEvent[] items;
        Activity Context;
        public DataSyncEventAdaptor(Activity context, SysDataEvent[] items)
        {
            Context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            // The row id comes from the event's evt_id, so ids follow the data rather than the
            // position.
            return items[position].evt_id;
        }

        public override SysDataEvent this[int position]
        {
            get { return items[position]; }
        }

        /// <summary>
        /// Every row is enabled, so all rows can be selected.
        /// </summary>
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
            SysDataEvent item = items[position];
            
            ViewHolder holder;
            View view = convertView;
            if (view == null)
            {
                // No view to re-use, create new
                view = Context.LayoutInflater.Inflate(Resource.Layout.GridItemSyncData, null);
                holder = new ViewHolder();
                holder.Initialize(view);
                view.Tag = holder;
            }

            // Re-use existing view
            holder = (ViewHolder)view.Tag;

            holder.Bind(item);

            return view;
        }

        /// <summary>
        /// The holder extends Java.Lang.Object because View.Tag only holds Java objects.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            TextView textView1;

            public void Initialize(View view)
            {
                textView1 = view.FindViewById<TextView>(Resource.Id.TextItemSyncData);
                // The TextView TextSize setter uses scaled pixels (sp), and this is set once when
                // the row is created.
                textView1.TextSize = 8;
            }

            public void Bind(SysDataEvent item)
            {
                // Event id, table, type, status and row id are joined with single spaces.
                textView1.Text = item.evt_id.ToString() + " " + item.evt_table +" "+item.evt_type+" "+item.evt_status+" "+ item.evt_sys_row_id.ToString();
            }
        }

    }

}
