/*
 * Lists the farm's clients, their farms and the farms' fields as a nested expandable list. GetData
 * reads flat ClientLight rows for ViewModelBag.FarmMasterId, using the show-retired preference,
 * and groups them into client, farm and field view models. Bind then hands those to a first-level
 * adapter, whose only child per client is a second-level list. The show-retired choice lives in
 * shared preferences; toggling it writes the preference, reloads, rebinds and rebuilds the menu.
 * Edit actions open CFFieldEditActivity with the public type and id extras, and tapping a field
 * opens its crop zone list. FindViews must run before Bind, because Bind uses the views it finds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.Clients;
using Mitevex.Droid.Activities.Adaptors.ThreeLevelAdapter;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Client
{
    /// <summary>
    /// The farm's clients, their farms and the farms' fields (client/farm/field), read through
    /// ClientLight. A field opens its crop zones (CropZoneListActivity); the farm and field menus
    /// edit (CFFieldEditActivity), retire and unretire (SecondLevelAdapter); the menu shows or
    /// hides retired entries.
    /// </summary>
    [Activity(Label = "@string/clientListTitle", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ClientListActivity : MitevexActivity
    {
        /// <summary>
        /// These extra names are read by CFFieldEditFragment, so both sides must keep the same
        /// strings.
        /// </summary>
        public const string CFFTypeExtra = "CFFType";
        public const string CFFIdExtra = "CFFId";
        /// <summary>
        /// The same string serves as both the preferences file name and the key inside it.
        /// </summary>
        private const string ShowRetiredSetting = "ClientListShowRetired";

        private ExpandableListView elvClients;
        private TextView tvNoClients;
        private List<ClientHeaderViewModel> clients = new List<ClientHeaderViewModel>();
        private bool showRetired;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ClientList);
            elvClients = view.FindViewById<ExpandableListView>(Resource.Id.elvClientList);
            tvNoClients = view.FindViewById<TextView>(Resource.Id.tvClientListEmpty);
            // The client list is also stored in the inherited expandableListView field.
            expandableListView = elvClients;
        }

        /// <summary>
        /// Grouping uses the first row of each group for names and retired flags, then sorts
        /// clients by DisplayName, farms by Name and fields by Name.
        /// </summary>
        public override void GetData()
        {
            showRetired = GetSharedPreferences(ShowRetiredSetting, FileCreationMode.Private).GetBoolean(ShowRetiredSetting, false);
            // An example of the grouping: rows (client 5, farm 7, field 10), (5, 7, 11) and (5, 8,
            // Id 0) become client 5 with farm 7 holding fields 10 and 11, and farm 8 with no
            // fields.
            var rows = ClientLight.GetByFarmId(ViewModelBag.FarmMasterId, showRetired);

            // One client (ClientId 0 holds the farms without a client), its farms, and each
            // farm's fields (a farm without fields has one row with no field).
            clients = rows.GroupBy(x => x.ClientId)
                .Select(x => new ClientHeaderViewModel(false, false)
                {
                    Id = x.Key,
                    Name = x.First().ClientName,
                    isRetired = x.First().isClientRetired,
                    Farms = x.Where(gf => gf.GrowerFarmId.HasValue).GroupBy(gf => gf.GrowerFarmId)
                        .Select(gf => new GrowerFarmHeaderViewModel(false, false)
                        {
                            Id = gf.Key,
                            Name = gf.First().GrowerFarmName,
                            isRetired = gf.First().isFarmRetired,
                            Fields = gf.Where(f => f.Id != 0)
                                .Select(f => new FieldItemViewModel
                                {
                                    CFFieldId = (int)f.Id,
                                    Name = f.FieldName,
                                    Area = f.Area,
                                    isRetired = f.isFieldRetired
                                })
                                .OrderBy(f => f.Name).ToList()
                        })
                        .OrderBy(fa => fa.Name).ToList()
                })
                .OrderBy(cl => cl.DisplayName).ToList();
        }

        /// <summary>
        /// A refresh only reloads the data; it does not rebind the list.
        /// </summary>
        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            // A new adapter is built on every bind and given this activity's callbacks for
            // refresh, edit, unretire and field taps.
            elvClients.SetAdapter(new ClientListAdaptor(this, clients, showRetired, RefreshList, EditClicked, UnretireTapped, FieldClicked));
            // All client groups are expanded, so the farm lists are visible at once.
            ActivityHelper.ExpandExpandableListViewGroups(elvClients);
            // The empty message shows only when there are no client groups at all.
            tvNoClients.Visibility = clients.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// The type, id and retired arguments are ignored; the whole list is reloaded and rebound.
        /// </summary>
        private void RefreshList(CFFType type, int id, bool isRetired)
        {
            GetData();
            Bind();
        }

        private void UnretireTapped()
        {
            // The hidden retired entries are shown so that one can be unretired.
            SetShowRetired(true);
        }

        /// <summary>
        /// Commit writes the preference synchronously, so the GetData call right after it reads the
        /// new value. InvalidateOptionsMenu then rebuilds the menu so the toggle's title matches.
        /// </summary>
        private void SetShowRetired(bool show)
        {
            var editor = GetSharedPreferences(ShowRetiredSetting, FileCreationMode.Private).Edit();
            editor.PutBoolean(ShowRetiredSetting, show);
            editor.Commit();
            GetData();
            Bind();
            InvalidateOptionsMenu();
        }

        private void EditClicked(CFFType type, int id)
        {
            // A field is also placed in ViewModelBag.CurrentCFField. The edit screen falls back to
            // that value when the id is 0, and FirstOrDefault leaves it null if no row matches.
            if (type == CFFType.Field)
            {
                ViewModelBag.CurrentCFField = Database.Instance.Query<Core.DataModel.Field>("select * from Field where Id = ?", id).FirstOrDefault();
            }
            var intent = new Intent(this, typeof(CFFieldEditActivity));
            intent.PutExtra(CFFTypeExtra, (int)type);
            intent.PutExtra(CFFIdExtra, id);
            StartActivity(intent);
        }

        private void FieldClicked(int cfFieldId)
        {
            // ViewModelBag.CurrentField is cleared; the crop zone list gets only the field id
            // through its extra.
            ViewModelBag.CurrentField = null;
            var intent = new Intent(this, typeof(CropZoneListActivity));
            intent.PutExtra(CropZoneListActivity.CF_FIELD_ID, cfFieldId);
            StartActivity(intent);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.client_list_menu, menu);
            // The toggle's title offers the opposite of the current state.
            menu.FindItem(Resource.Id.menu_client_list_retired).SetTitle(showRetired ? Resource.String.clientListHideRetired : Resource.String.clientListShowRetired);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Up is handled the same way as Back.
                    OnBackPressed();
                    return true;
                case Resource.Id.menu_client_list_retired:
                    SetShowRetired(!showRetired);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// The first level of the client/farm/field list: one group per client, whose one child
        /// is a second-level list of the client's farms and their fields.
        /// </summary>
        private class ClientListAdaptor : BaseExpandableListAdapter
        {
            private readonly Activity context;
            private readonly List<ClientHeaderViewModel> clients;
            private readonly bool showRetired;
            private readonly Action<CFFType, int, bool> refreshList;
            private readonly Action<CFFType, int> editClicked;
            private readonly Action unretireTapped;
            private readonly Action<int> fieldClicked;

            public ClientListAdaptor(Activity context, List<ClientHeaderViewModel> clients, bool showRetired,
                Action<CFFType, int, bool> refreshList, Action<CFFType, int> editClicked, Action unretireTapped, Action<int> fieldClicked)
            {
                this.context = context;
                this.clients = clients;
                this.showRetired = showRetired;
                this.refreshList = refreshList;
                this.editClicked = editClicked;
                this.unretireTapped = unretireTapped;
                this.fieldClicked = fieldClicked;
            }

            /// <summary>
            /// There is one group per client.
            /// </summary>
            public override int GroupCount => clients.Count;

            /// <summary>
            /// Group ids are client ids, which are unique because the rows were grouped by
            /// ClientId.
            /// </summary>
            public override bool HasStableIds => true;

            public override int GetChildrenCount(int groupPosition)
            {
                // Each client has exactly one child row, and that row holds the client's whole
                // nested farm list.
                return 1;
            }

            public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
            {
                // GetChild and GetGroup return null because the views are built straight from the
                // clients list.
                return null;
            }

            public override long GetChildId(int groupPosition, int childPosition)
            {
                return childPosition;
            }

            public override Java.Lang.Object GetGroup(int groupPosition)
            {
                return null;
            }

            public override long GetGroupId(int groupPosition)
            {
                return clients[groupPosition].Id;
            }

            public override bool IsChildSelectable(int groupPosition, int childPosition)
            {
                return true;
            }

            public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
            {
                // A recycled group view is reused; otherwise a new one is inflated without a
                // parent.
                var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.ClientListGroup, null);
                var client = clients[groupPosition];
                view.FindViewById<TextView>(Resource.Id.tvClientName).Text = client.DisplayName;
                view.FindViewById<TextView>(Resource.Id.tvClientRetired).Visibility = client.isRetired ? ViewStates.Visible : ViewStates.Gone;
                return view;
            }

            public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
            {
                // convertView is ignored here, so every call builds a new nested list and adapter
                // for that client's farms.
                var farmsList = new SecondLevelExpandableListView(context);
                var farms = new SecondLevelAdapter(context, clients[groupPosition].Farms.ToArray(), refreshList, editClicked, showRetired, unretireTapped);
                farmsList.SetAdapter(farms);
                farmsList.SetGroupIndicator(null);
                farmsList.ChildClick += (sender, e) =>
                {
                    // The second-level adapter's child id is used as the field id.
                    var cfFieldId = (int)farms.GetChildId(e.GroupPosition, e.ChildPosition);
                    // groupPosition is captured from the enclosing call, so the tap is resolved
                    // against the same client whose farms this list shows.
                    var farm = clients[groupPosition].Farms[e.GroupPosition];
                    // The empty-state row of a farm without fields opens nothing.
                    if (!farm.IsFieldListEmpty && (showRetired || !farm.IsAllFieldRetired))
                    {
                        fieldClicked(cfFieldId);
                    }
                };
                return farmsList;
            }
        }
    }
}
