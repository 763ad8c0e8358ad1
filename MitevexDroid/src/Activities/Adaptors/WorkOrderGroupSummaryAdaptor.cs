/*
 * Pairs two parallel lists by index. groups holds the tank names, and items holds each tank's
 * materials at the same index. Both must be in the same order, and items needs at least as many
 * entries as groups. Totals are looked up by tank name, not by position. Child rows use
 * WorkOrderSummaryAdaptor.Bind on the same item layout, so grouped and flat material rows look
 * alike.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using static Mitevex.Core.ViewModel.SummaryViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The tank fertilizers of the work-order summary, one group per tank (its name and total
    /// quantity) with the tank's materials under it.
    /// </summary>
    public class WorkOrderGroupSummaryAdaptor : BaseExpandableListAdapter
    {
        private readonly Activity context;
        private readonly List<List<MaterialDetails>> items;
        private readonly List<string> groups;
        /// <summary>
        /// Keyed by group name. A name with no entry shows an empty total.
        /// </summary>
        private readonly Dictionary<string, string> totalQuantityAndUnit;

        public WorkOrderGroupSummaryAdaptor(Activity context, List<List<MaterialDetails>> items, List<string> groups, Dictionary<string, string> totalQuantityAndUnit)
        {
            this.context = context;
            // Null inputs become empty lists, which gives a list with no groups.
            this.items = items ?? new List<List<MaterialDetails>>();
            this.groups = groups ?? new List<string>();
            this.totalQuantityAndUnit = totalQuantityAndUnit ?? new Dictionary<string, string>();
        }

        public override int GroupCount => groups.Count;

        public override bool HasStableIds => false;

        public override int GetChildrenCount(int groupPosition)
        {
            // The group position indexes items, which is the only link between the two lists.
            return items[groupPosition].Count;
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Child ids are positions, which is why HasStableIds is false.
            return childPosition;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.WorkOrderSummaryGroup, null);
            var group = groups[groupPosition];
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryGroupName).Text = group;
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderSummaryGroupTotal).Text =
                totalQuantityAndUnit.TryGetValue(group, out var total) ? total : string.Empty;
            return view;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.WorkOrderSummaryItem, null);
            // The shared binder fills the name, rate, quantity and cost of this tank's material.
            WorkOrderSummaryAdaptor.Bind(context, view, items[groupPosition][childPosition]);
            return view;
        }
    }
}
