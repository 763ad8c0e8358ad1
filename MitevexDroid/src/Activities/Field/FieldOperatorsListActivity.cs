/*
 * Lists the farm's operators that the current job does not have yet, grouped for an expandable
 * list, and adds the checked ones to the job. GetData builds a flat operator list and two lookups
 * from it: group id to group name, and group name to that group's sorted operators. Bind hands
 * both lookups and the two check callbacks to the adaptor. Checks are stored on the operator
 * objects (IsSelected) and in the adaptor's selectedGroupIds, and every change ends with
 * NotifyDataSetChanged so the list redraws from that state. The OK menu item runs Save, which
 * reads IsSelected and closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The farm's operators not yet on the current job, grouped by operator group (a whole group
    /// can be checked). Done adds the checked operators to the job (ViewModelBag.CurrentSessionTask)
    /// with their unit cost and the job's duration.
    /// </summary>
    [Activity(Label = "@string/fieldOperatorsListTitle", ParentActivity = typeof(FieldTaskActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldOperatorsListActivity : MitevexActivity
    {
        private ExpandableListView elvOperators;
        private TextView tvEmpty;
        private FieldOperatorsAdaptor adaptor;
        private List<OperatorGroupModel> operators = new List<OperatorGroupModel>();
        private Dictionary<int, string> groups = new Dictionary<int, string>();
        private Dictionary<string, List<OperatorGroupModel>> groupItems = new Dictionary<string, List<OperatorGroupModel>>();

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldOperatorsList);
            elvOperators = view.FindViewById<ExpandableListView>(Resource.Id.elvFieldOperatorsList);
            tvEmpty = view.FindViewById<TextView>(Resource.Id.tvFieldOperatorsListEmpty);
            expandableListView = elvOperators;
        }

        public override void GetData()
        {
            // With no current job, or a job with no operator list, an empty list is passed, so no
            // operator is held back as already added.
            var onJob = ViewModelBag.CurrentSessionTask?.Operators ?? new List<SessionOperatorViewModel>();
            operators = OperatorGroupModel.GetUnAddedOperator(ViewModelBag.FarmMasterId, onJob);

            // One group per operator group (operators without one are "UnAssigned", id -1); an
            // operator in several groups is listed in each.
            groups = operators.GroupBy(x => x.OperatorGroupId ?? -1)
                .OrderBy(x => x.First().OperatorGroupName)
                .ToDictionary(x => x.Key, x => x.First().OperatorGroupName);
            // This lookup is keyed by group name, not id, so GroupChecked gets from a group id to
            // its operators through groups[groupId] first; within a group, operators sort by first
            // name, then last name.
            groupItems = groups.ToDictionary(g => g.Value,
                g => operators.Where(x => (x.OperatorGroupId ?? -1) == g.Key).OrderBy(x => x.FirstName).ThenBy(x => x.LastName).ToList());
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            // The adaptor owns selectedGroupIds, which the two callbacks below update when a box
            // changes.
            adaptor = new FieldOperatorsAdaptor(this, groups, groupItems, GroupChecked, OperatorChecked);
            elvOperators.SetAdapter(adaptor);
            ActivityHelper.ExpandExpandableListViewGroups(elvOperators);
            // The empty text shows only when no operator is left to add.
            tvEmpty.Visibility = operators.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        private void GroupChecked(CheckBox box, int groupId)
        {
            if (box.Checked)
            {
                // The guard keeps each group id in selectedGroupIds at most once.
                if (!adaptor.selectedGroupIds.Contains(groupId))
                {
                    adaptor.selectedGroupIds.Add(groupId);
                }
            }
            else
            {
                adaptor.selectedGroupIds.Remove(groupId);
            }
            // Every operator in the group takes the group box's state, and through SetSelected
            // that also reaches the same person listed under other groups. Example: operator 7 is
            // in groups 1 and 2; checking group 1 marks both entries for 7, so 7 shows checked
            // under group 2 as well, while group 2's own box stays as it was.
            foreach (var item in groupItems[groups[groupId]])
            {
                SetSelected(item.FarmContactId, box.Checked);
            }
            adaptor.NotifyDataSetChanged();
        }

        private void OperatorChecked(CheckBox box, int groupId, int farmContactId)
        {
            SetSelected(farmContactId, box.Checked);
            // Unchecking one operator clears its group's box, because the group is no longer
            // wholly checked. Checking one never sets the group box, even when it was the last
            // unchecked member.
            if (!box.Checked)
            {
                adaptor.selectedGroupIds.Remove(groupId);
            }
            adaptor.NotifyDataSetChanged();
        }

        /// <summary>
        /// An operator listed in several groups is checked or unchecked in all of them.
        /// </summary>
        private void SetSelected(int farmContactId, bool selected)
        {
            // Matches on FarmContactId across the flat list, whatever group the tap came from.
            foreach (var item in operators.Where(x => x.FarmContactId == farmContactId))
            {
                item.IsSelected = selected;
            }
        }

        /// <summary>
        /// Stores each checked operator once on the job.
        /// </summary>
        private void Save()
        {
            var session = ViewModelBag.CurrentSessionTask;
            if (session != null)
            {
                // Grouping by FarmContactId and taking the first entry keeps a person who is
                // checked under several groups from being inserted twice.
                foreach (var chosen in operators.Where(x => x.IsSelected).GroupBy(x => x.FarmContactId).Select(x => x.First()))
                {
                    // A missing unit cost is stored as 0.
                    var sessionOperator = new SessionOperatorViewModel
                    {
                        SessionID = session.ID,
                        FarmContactID = chosen.FarmContactId,
                        FirstName = chosen.FirstName,
                        LastName = chosen.LastName,
                        UnitCost = chosen.UnitCost ?? 0,
                        // Work orders start their operators at no time, as their vehicles.
                        Duration = session.WorkOrderGroupId != null ? 0 : session.Duration
                    };
                    // Each operator is inserted into storage and then added to the in-memory job,
                    // so the job's Operators list matches what was stored.
                    sessionOperator.Insert();
                    session.Operators.Add(sessionOperator);
                }
            }
            // Ok is returned even when there is no current job and nothing was stored.
            SetResult(Result.Ok);
            Finish();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.ok_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.ok:
                    Save();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
