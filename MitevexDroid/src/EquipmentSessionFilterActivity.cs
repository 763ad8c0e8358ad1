/*
 * Lets the user choose which sessions of the current equipment activity to show. GetData reads the
 * chosen ids from the intent's JSON and groups the activity's sessions by their first vehicle,
 * each group sorted by start time. Bind hands the groups and the two selection lists to the
 * adaptor, whose box callbacks are AssetChecked and SessionChecked. Both edit selectedSessionIds
 * and then call ReBind, which recomputes selectedAssetIds and refreshes the list. The selection
 * lists are edited in place and never reassigned after Bind. Saving returns the ids in the
 * activity's own session order and refuses an empty choice.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Newtonsoft.Json;

namespace Mitevex.Droid
{
    /// <summary>
    /// Chooses which sessions of an equipment activity (ViewModelBag.CurrentEquipmentActivityDetails)
    /// the task detail shows: the sessions grouped by their vehicle, a vehicle's box choosing all
    /// of its sessions. Started with "SessionList" (JSON of the chosen session ids) and gives the
    /// new choice back under the same extra.
    /// </summary>
    [Activity(Label = "@string/equipmentSessionFilter", ParentActivity = typeof(EquipmentActivityTaskDetailView), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class EquipmentSessionFilterActivity : MitevexActivity
    {
        /// <summary>
        /// The same extra name carries the incoming choice and the returned one.
        /// </summary>
        public const string SessionListExtra = "SessionList";

        private ExpandableListView lvSessions;
        /// <summary>
        /// Keyed by the first vehicle's ID, or 0 for sessions without a vehicle; each list is
        /// sorted by StartTime.
        /// </summary>
        private Dictionary<long, List<EquipmentActivitySessionDetails>> sessionGroups = new Dictionary<long, List<EquipmentActivitySessionDetails>>();
        /// <summary>
        /// Session ids are kept as strings, the form they take in the JSON extra.
        /// </summary>
        private List<string> selectedSessionIds = new List<string>();
        private List<long> selectedAssetIds = new List<long>();
        private EquipmentSessionFilterAdaptor adaptor;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.EquipmentSessionFilter);
            lvSessions = view.FindViewById<ExpandableListView>(Resource.Id.elvEquipmentSessions);
            // Without the indicator arrow, and with group taps swallowed below, the groups stay as
            // ExpandExpandableListViewGroups left them.
            lvSessions.SetGroupIndicator(null);
            // Marking the click handled stops the list's default collapse on a group tap.
            lvSessions.GroupClick += (s, e) => e.Handled = true;
        }

        public override void GetData()
        {
            var json = Intent.GetStringExtra(SessionListExtra);
            // A missing or empty extra means nothing is chosen yet.
            selectedSessionIds = string.IsNullOrEmpty(json) ? new List<string>() : JsonConvert.DeserializeObject<List<string>>(json);
            var sessions = ViewModelBag.CurrentEquipmentActivityDetails?.SessionsList ?? new List<EquipmentActivitySessionDetails>();
            // A session is listed under its first vehicle; sessions without a vehicle go under
            // key 0, which the adaptor names "all vehicles and implements".
            sessionGroups = sessions
                .GroupBy(x => x.Vehicles.Count > 0 ? x.Vehicles[0].ID : 0L)
                .OrderBy(x => x.Key)
                .ToDictionary(x => x.Key, x => x.OrderBy(s => s.StartTime).ToList());
            // Depends on sessionGroups, so it must run after the grouping above.
            UpdateSelectedAssets();
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            adaptor = new EquipmentSessionFilterAdaptor(this, sessionGroups, true, AssetChecked, SessionChecked, selectedSessionIds, selectedAssetIds);
            lvSessions.SetAdapter(adaptor);
            // Expands every group after the adapter is set, since the groups cannot be toggled by
            // tapping.
            ActivityHelper.ExpandExpandableListViewGroups(lvSessions);
        }

        public override void ReBind()
        {
            // Recomputed before NotifyDataSetChanged so the vehicle boxes reflect the session
            // choice just made.
            UpdateSelectedAssets();
            adaptor.NotifyDataSetChanged();
        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// A vehicle counts as chosen while all of its sessions are.
        /// </summary>
        private void UpdateSelectedAssets()
        {
            selectedAssetIds.Clear();
            foreach (var group in sessionGroups)
            {
                // An empty group never counts as chosen; a vehicle with sessions A and B and only
                // A chosen is not chosen either.
                if (group.Value.Count > 0 && group.Value.All(x => selectedSessionIds.Contains(x.SessionID)))
                    selectedAssetIds.Add(group.Key);
            }
        }

        private void AssetChecked(CheckBox box, long assetId)
        {
            List<EquipmentActivitySessionDetails> sessions;
            // An asset id with no group is ignored.
            if (!sessionGroups.TryGetValue(assetId, out sessions))
                return;
            foreach (var session in sessions)
            {
                // Removing first and then re-adding when checked keeps a single copy of each id,
                // whether or not it was already chosen.
                selectedSessionIds.Remove(session.SessionID);
                if (box.Checked)
                    selectedSessionIds.Add(session.SessionID);
            }
            ReBind();
        }

        private void SessionChecked(CheckBox box, EquipmentActivitySessionDetails session, long groupId)
        {
            // A callback that brings no change returns early, so it neither adds a duplicate id
            // nor rebinds again.
            if (box.Checked == selectedSessionIds.Contains(session.SessionID))
                return;
            if (box.Checked)
                selectedSessionIds.Add(session.SessionID);
            else
                selectedSessionIds.Remove(session.SessionID);
            ReBind();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.ConfirmCheckMenu, menu);
            // The first item of the confirm menu gets the save icon.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.SAVE));
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_save:
                    // An empty choice is refused with a toast, and the screen stays open.
                    if (selectedSessionIds.Count == 0)
                    {
                        Toast.MakeText(this, GetString(Resource.String.equipmentSessionFilterNoneSelected), ToastLength.Short).Show();
                        return true;
                    }
                    var data = new Intent();
                    // Kept in the order of the activity's sessions, as the detail view lists them.
                    var sessions = ViewModelBag.CurrentEquipmentActivityDetails?.SessionsList ?? new List<EquipmentActivitySessionDetails>();
                    // Walks the activity's sessions, so ids not in the activity are dropped:
                    // sessions [s1, s2, s3] with s3 and s1 chosen return ["s1", "s3"].
                    var ordered = sessions.Select(x => x.SessionID).Where(x => selectedSessionIds.Contains(x)).ToList();
                    data.PutExtra(SessionListExtra, JsonConvert.SerializeObject(ordered));
                    SetResult(Result.Ok, data);
                    Finish();
                    return true;
                // Leaves without calling SetResult, so the caller gets the default cancelled
                // result and keeps its earlier choice.
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
