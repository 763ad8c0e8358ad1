/*
 * Shows operation types as groups, each with its sub-operations for the current farm's
 * organization, and saves sub-operations that are added or renamed. GetData chooses display or
 * standard operation types from the current session task and loads each type's sub-operations at
 * the same index, so operations[i] and subOperations[i] always belong together. The adapter raises
 * add and edit events carrying a group position. The handlers write through Insert or Update,
 * change the in-memory lists and notify the adapter without reloading.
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
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.WorkOrder
{
    /// <summary>
    /// Manages the organization's sub-operations: each operation type (the display ones for a
    /// display work order, else the standard ones) with its sub-operations under it; a group's add
    /// button names a new sub-operation, a row's edit renames it (SubOperationAdapter).
    /// </summary>
    [Activity(Label = "@string/sub_operation", ParentActivity = typeof(FieldTaskActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class SubOperationListActivity : MitevexActivity
    {
        private ExpandableListView elvSubOperations;
        private SubOperationAdapter adaptor;
        private List<OperationTypeViewModel> operations = new List<OperationTypeViewModel>();
        /// <summary>
        /// Holds one inner list per operation, in the same order; the adapter and the handlers
        /// index both lists by group position.
        /// </summary>
        private List<List<SubOperationTypeViewModel>> subOperations = new List<List<SubOperationTypeViewModel>>();
        private long? orgId;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.SubOperationList);
            elvSubOperations = view.FindViewById<ExpandableListView>(Resource.Id.elvSubOperationList);
            expandableListView = elvSubOperations;
        }

        public override void GetData()
        {
            // The organization id may be null, in which case a new sub-operation gets OrgID 0.
            orgId = ViewModelBag.GetCurrentFarm().CfOrgId;
            // With no current session task, standard operation types are shown.
            var isDisplayWorkOrder = ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.IsBrimeto;
            operations = (isDisplayWorkOrder ? OperationTypeViewModel.GetAllDisplayOperationTypes() : OperationTypeViewModel.GetAllStandardOperationTypes())
                ?? new List<OperationTypeViewModel>();
            // A null result becomes an empty list, so every group has a list to add into.
            subOperations = operations.Select(x => SubOperationTypeViewModel.GetByOrgAndOperationType(orgId, x.ID) ?? new List<SubOperationTypeViewModel>()).ToList();
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            adaptor = new SubOperationAdapter(operations, subOperations, this);
            adaptor.SubOperationAdded += SubOperation_Added;
            adaptor.SubOperationEdited += SubOperation_Edited;
            elvSubOperations.SetAdapter(adaptor);
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        private void SubOperation_Added(object sender, (int cfOperationTypeId, int groupPosition, string subOperationName) added)
        {
            // A blank name is ignored; any other name is stored trimmed, so "  Tilling " becomes
            // "Tilling".
            if (string.IsNullOrWhiteSpace(added.subOperationName))
            {
                return;
            }
            var subOperation = new SubOperationTypeViewModel
            {
                Name = added.subOperationName.Trim(),
                OperationTypeId = added.cfOperationTypeId,
                OrgID = orgId ?? 0
            };
            subOperation.Insert();
            // The new item is appended to its group's list after Insert, and the group is expanded
            // so the item shows.
            subOperations[added.groupPosition].Add(subOperation);
            adaptor.NotifyDataSetChanged();
            elvSubOperations.ExpandGroup(added.groupPosition);
        }

        private void SubOperation_Edited(object sender, (int subOperationId, int groupPosition, string subOperationName) edited)
        {
            // The sub-operation is looked up by ID only within its own group; an unknown ID or a
            // blank name leaves everything unchanged.
            var subOperation = subOperations[edited.groupPosition].FirstOrDefault(x => x.ID == edited.subOperationId);
            if (subOperation == null || string.IsNullOrWhiteSpace(edited.subOperationName))
            {
                return;
            }
            subOperation.Name = edited.subOperationName.Trim();
            subOperation.Update();
            adaptor.NotifyDataSetChanged();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
