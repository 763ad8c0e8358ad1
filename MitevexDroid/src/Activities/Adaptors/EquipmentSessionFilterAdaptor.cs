/*
 * Feeds an expandable list that lets the user pick work sessions, grouped under a long key, for a
 * report filter. The dictionary's enumeration order sets the group positions, and each session
 * list's order sets the child positions. Both view methods and both checkbox handlers look entries
 * up by position with ElementAt, so the dictionary must not change while the list shows it. When
 * isGrouped is true, each group gets a header with its own checkbox. Otherwise the header is an
 * empty FrameLayout and each session row names its own vehicles. Checkbox states come from the two
 * selection lists passed in, which the adapter only reads, and every change is forwarded to the
 * AssetChecked or SessionChecked callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Android.Widget.CompoundButton;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class EquipmentSessionFilterAdaptor : BaseExpandableListAdapter
    {
        private Activity context;

        private bool isGrouped;

        public string FontToUse = "OpenSans-Regular.ttf";

        /// <summary>
        /// Keys are group keys: in grouped mode a vehicle ID, matched against each session's
        /// Vehicles, with 0 meaning all vehicles and implements. Values are the sessions listed
        /// under that group.
        /// </summary>
        private Dictionary<long, List<EquipmentActivitySessionDetails>> SessionsGroups = new Dictionary<long, List<EquipmentActivitySessionDetails>>();

        /// <summary>
        /// Called with the header checkbox and the group key when a group box changes.
        /// </summary>
        private Action<CheckBox, long> AssetChecked;

        /// <summary>
        /// Called with the row checkbox, its session and the group key when a session box changes.
        /// </summary>
        private Action<CheckBox, EquipmentActivitySessionDetails, long> SessionChecked;
        /// <summary>
        /// Read to set each row box: it is checked when the session's SessionID is in this list.
        /// </summary>
        private List<string> selectedSessionIds;
        /// <summary>
        /// Read to set each group box: it is checked when the group key is in this list.
        /// </summary>
        private List<long> selectedAssetIds;
        public EquipmentSessionFilterAdaptor(Activity context, Dictionary<long, List<EquipmentActivitySessionDetails>> SessionsGroups, bool isGrouped, Action<CheckBox, long> AssetChecked, Action<CheckBox, EquipmentActivitySessionDetails, long> SessionChecked, List<string> selectedSessionIds, List<long> selectedAssetIds)
        {
            this.context = context;
            this.SessionsGroups = SessionsGroups;
            this.isGrouped = isGrouped;
            this.AssetChecked = AssetChecked;
            this.SessionChecked = SessionChecked;
            this.selectedAssetIds = selectedAssetIds;
            this.selectedSessionIds = selectedSessionIds;
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return -1;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            // ElementAt walks the dictionary from the start, so each lookup takes time in
            // proportion to groupPosition.
            var list = SessionsGroups.ElementAt(groupPosition).Value;
            return list.Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var item = SessionsGroups.ElementAt(groupPosition).Value[childPosition];
            var groupId = SessionsGroups.ElementAt(groupPosition).Key;
            // A fresh row is inflated on every call, so convertView is never reused and each row
            // gets a new checkbox with no earlier handler.
            var view = context.LayoutInflater.Inflate(Resource.Layout.MultiSessionWOReportFilterListItem, null);

            var txtTimeOfMachine = view.FindViewById<TextView>(Resource.Id.txtTimeOfMachine);
            var txtMachineEndTime = view.FindViewById<TextView>(Resource.Id.txtMachineEndTime);
            var txtSessionAssets = view.FindViewById<TextView>(Resource.Id.txtSessionAssets);
            var txtVehicleName = view.FindViewById<TextView>(Resource.Id.txtVehicleName);
            txtTimeOfMachine.SetTypeface(txtTimeOfMachine.Typeface, Android.Graphics.TypefaceStyle.Bold);
            txtMachineEndTime.SetTypeface(txtMachineEndTime.Typeface, Android.Graphics.TypefaceStyle.Bold);

            // StartTime and EndTime are converted to local time and shown in the culture's short
            // date and short time pattern ("g").
            txtTimeOfMachine.Text = item.StartTime.ToLocalTime().ToString("g") ?? "";
            txtMachineEndTime.Text = item.EndTime.ToLocalTime().ToString("g") ?? "";

            // Hidden by default; only the ungrouped mode, where no header names the vehicle, shows
            // it.
            txtSessionAssets.Visibility = ViewStates.Gone;
            var vehicles = string.Empty;
            if (!isGrouped)
            {
                txtSessionAssets.Visibility = ViewStates.Visible;
                var vehicleText = context.GetString(Resource.String.vehicle) + ": ";
                // Each name is followed by " • ", so vehicles A and B give "<vehicle label>: A • B
                // • ". With no vehicles, the line stays visible but empty.
                if (item.Vehicles.Count > 0)
                {
                    foreach (var vehicle in item.Vehicles)
                    {
                        vehicleText = vehicleText + vehicle.Name + " • ";
                    }
                    vehicles += vehicleText;
                }
                txtSessionAssets.Text = vehicles;
            }

            // The variable is reused for the implement line, which goes to txtVehicleName in both
            // modes; with no implements that text is empty.
            vehicles = string.Empty;
            var implementText = context.GetString(Resource.String.implement) + ": ";
            if (item.Implements.Count > 0)
            {
                foreach (var implement in item.Implements)
                {
                    implementText = implementText + implement.Name + " • ";
                }
                vehicles += implementText;
            }
            
            txtVehicleName.Text = vehicles;

            var txtWorkedArea = view.FindViewById<TextView>(Resource.Id.txtWorkedArea);
            ActivityHelper.SetFont(txtWorkedArea, FontToUse);
            // DisplayArea is shown as it is, followed by the current area unit.
            txtWorkedArea.Text = $"{item.DisplayArea} {ViewModelBag.GetAreaUnit()}";

            //selection checkbox
            var box = view.FindViewById<CheckBox>(Resource.Id.cbSelectedIds);
            if (selectedSessionIds.Contains(item.SessionID))
            {
                box.Checked = true;
            }
            else
            {
                box.Checked = false;
            }
            // The tag stores the "group,child" positions, e.g. "2,0" for the first session of the
            // third group, so the shared handler can find the row's session later.
            box.Tag = (Java.Lang.Object)(groupPosition.ToString() + "," + childPosition.ToString());
            // Removing before adding leaves this handler attached once. It is attached after
            // Checked is set, so restoring the saved state does not call SessionChecked.
            box.CheckedChange -= SessionCheckboxChanged;
            box.CheckedChange += SessionCheckboxChanged;

            return view;
        }

        /// <summary>
        /// Parses the "group,child" tag back into positions, looks up the session and group key
        /// again, and passes both to SessionChecked if one was given.
        /// </summary>
        private void SessionCheckboxChanged(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e)
        {
            var tag = (string)(sender as CheckBox).Tag;
            string[] arrayParts = tag.Split(',');
            var group = int.Parse(arrayParts[0]);
            var position = int.Parse(arrayParts[1]);

            var item = SessionsGroups.ElementAt(group).Value[position];
            var groupId = SessionsGroups.ElementAt(group).Key;

            if (SessionChecked != null)
            {
                SessionChecked(sender as CheckBox, item, groupId);
            }
        }
        private void box_CheckedChange(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e)
        {

        }
        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return 0;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var view = convertView;
            var item = SessionsGroups.ElementAt(groupPosition);
            if (isGrouped)
            {
                if (view == null)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.MultiSessionWOReportFilterListSection, null);
                }
                view.Visibility = ViewStates.Visible;
                var txtWorkedArea = view.FindViewById<TextView>(Resource.Id.txtWorkedArea);
                // A key of 0 is the group for all vehicles and implements. Any other key is named
                // after the vehicle with that ID found in the group's first session.
                if (item.Key.Equals(default(long)))
                {
                    txtWorkedArea.Text = context.GetString(Resource.String.all_vehicles_and_implements);
                }
                else
                {
                    txtWorkedArea.Text = item.Value.Select(x => x.Vehicles.Find(a => a.ID == item.Key)).ToList().FirstOrDefault().Name;
                }

                //selection checkbox
                var box = view.FindViewById<CheckBox>(Resource.Id.chkProgram);
                // The handler is detached before Checked is restored from selectedAssetIds and
                // reattached after, so binding a recycled header does not call AssetChecked.
                box.CheckedChange -= AssetGroupCheckboxChanged;
                if (selectedAssetIds.Contains(item.Key))
                {
                    box.Checked = true;
                }
                else
                {
                    box.Checked = false;
                }

                // The tag holds the group position, which the handler reads back to find the group
                // key.
                box.Tag = (Java.Lang.Object)groupPosition;
                box.CheckedChange += AssetGroupCheckboxChanged;
            }
            else
            {
                // Ungrouped mode gives every group an empty FrameLayout, so only the session rows
                // show.
                if (view == null)
                {
                    view = new FrameLayout(context);
                }
            }
            
           return view;
        }

        /// <summary>
        /// Converts the tag back to a group position and hands that group's key to AssetChecked if
        /// one was given.
        /// </summary>
        private void AssetGroupCheckboxChanged(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e)
        {
            int groupPosition = int.Parse((string)(sender as CheckBox).Tag);

            var item = SessionsGroups.ElementAt(groupPosition);

            if (AssetChecked != null)
            {
                AssetChecked(sender as CheckBox, item.Key);
            }

        }
        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override int GroupCount
        {
            get
            {
                return SessionsGroups.Count;
            }
        }

        public override bool HasStableIds
        {
            get { return true; }
        }
    }
}
