/*
 * Shows a list of task history summaries. Each row shows the operation name, the task name with
 * its end date, and a detail summary. The Tasks list is public so the history fragment can swap in
 * a filtered list and call NotifyDataSetChanged. TaskHistoryHolder looks up its three text views
 * once and refills them on each bind.
 */
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using AndroidX.RecyclerView.Widget;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid
{
    public class VineTaskListRecyclerAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        Activity activity;
        public List<PermanentCropHistorySummaryViewModel> Tasks = new List<PermanentCropHistorySummaryViewModel>();
        public VineTaskListRecyclerAdapter(Activity _activity, List<PermanentCropHistorySummaryViewModel> tasks)
        {
            this.Tasks = tasks;
            this.activity = _activity;
        }

        public override int ItemCount
        {
            get { return Tasks.Count; }
        }

        public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            ((TaskHistoryHolder)holder).Bind(Tasks[position], activity);
        }
        public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // The row is inflated with a null parent, so the root layout parameters in the row
            // layout are not resolved against the RecyclerView.
            View itemView = activity.LayoutInflater.Inflate(Resource.Layout.crop_vine_status_row, null);

            TaskHistoryHolder holder = new TaskHistoryHolder(itemView);
            itemView.Tag = holder;
            return holder;
        }
    }

    public class TaskHistoryHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
    {
        TextView operationName;
        TextView subText1;
        TextView subText2;

        public TaskHistoryHolder(View itemView) : base(itemView)
        {
            this.operationName = itemView.FindViewById<TextView>(Resource.Id.operationname);
            this.subText1 = itemView.FindViewById<TextView>(Resource.Id.subtext1);
            this.subText2 = itemView.FindViewById<TextView>(Resource.Id.subtext2);
        }

        public void Bind(PermanentCropHistorySummaryViewModel position, Activity activity)
        {
            this.operationName.Text = position.OperationDisplayName;
            this.subText1.Text = position.TaskName;
            // The end date is added to the task name in MM/dd/yyyy form. If there is no end date,
            // the whole line is hidden, task name included.
            if (position.EndDateTime.HasValue)
            {
                // Visibility is set on both branches because recycled holders may still carry the
                // value from an earlier item.
                this.subText1.Visibility = ViewStates.Visible;
                this.subText1.Text += " - (" + position.EndDateTime.Value.ToString("MM/dd/yyyy") + ")";
            }
            else
            {
                this.subText1.Visibility = ViewStates.Gone;
            }

            // This is set back to Visible on every bind for the same recycling reason, even though
            // nothing here hides it.
            this.subText2.Visibility = ViewStates.Visible;
            this.subText2.Text = position.DetailSummary;
        }
    }
}
