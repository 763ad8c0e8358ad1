/*
 * Shows a multi-session work order summary as an expandable list with up to three groups:
 * operators, vehicles and implements, in that order, each keyed by its localized title.
 * RefreshData rebuilds the groups from the three lists. The views then look groups up by position
 * and pick their column layout by comparing the group key with the implement title. Within each
 * group, the first element is drawn as a totals row with its own layout, and the rest as one row
 * per operator, vehicle or implement. Cost columns are hidden when cost components access is off,
 * as read at the last refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class MultiSessionWOReportAdaptor : BaseExpandableListAdapter
    {
        private Activity context;

        public string FontToUse = "OpenSans-Regular.ttf";

        /// <summary>
        /// Copied from AccessCheckHelper on each RefreshData, so a change in access shows only
        /// after the next refresh.
        /// </summary>
        bool isCostComponentEnabled = false;

        /// <summary>
        /// Keys are the localized group titles; values are the caller's list references, not
        /// copies.
        /// </summary>
        private Dictionary<string, List<MultiSessionSummaryDetailViewModel>> SummaryReportList = new Dictionary<string, List<MultiSessionSummaryDetailViewModel>>();
        public MultiSessionWOReportAdaptor(Activity context, List<MultiSessionSummaryDetailViewModel> OperatorsList, List<MultiSessionSummaryDetailViewModel> VehiclesList, List<MultiSessionSummaryDetailViewModel> ImplementsList)
        {
            this.context = context;
            // The constructor fills the groups through the same path used later for refreshes.
            this.RefreshData(OperatorsList, VehiclesList, ImplementsList);
        }

        /// <summary>
        /// Clears and rebuilds the groups, skipping any empty list, so a group position can point
        /// to a different list after a refresh; e.g. with no operators, position 0 becomes the
        /// vehicle group.
        /// </summary>
        public void RefreshData(List<MultiSessionSummaryDetailViewModel> OperatorsList, List<MultiSessionSummaryDetailViewModel> VehiclesList, List<MultiSessionSummaryDetailViewModel> ImplementsList)
        {
            isCostComponentEnabled = AccessCheckHelper.CostComponentsAccessEnabled;

            var fieldOperatorListTitle = context.GetString(Resource.String.fieldOperatorListTitle);
            var vehicle = context.GetString(Resource.String.vehicle);
            var implement = context.GetString(Resource.String.implement);

            SummaryReportList.Clear();
            // Add throws if two of the localized titles are equal, because they serve as
            // dictionary keys.
            if (OperatorsList.Count > 0)
            {
                SummaryReportList.Add(fieldOperatorListTitle, OperatorsList);
            }
            if (VehiclesList.Count > 0)
            {
                SummaryReportList.Add(vehicle, VehiclesList);
            }
            if (ImplementsList.Count > 0)
            {
                SummaryReportList.Add(implement, ImplementsList);
            }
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
            var list = SummaryReportList.ElementAt(groupPosition).Value;
            return list.Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {

            // A new view is inflated on every call and convertView is ignored.
            var item = SummaryReportList.ElementAt(groupPosition).Value[childPosition];
            var key = SummaryReportList.ElementAt(groupPosition).Key;

            View view;

            // Position 0 holds the group's totals: TotalCost shown as cost per area unit and
            // TotalTime in hours.
            if (childPosition == 0)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.MultiSessionWOReportColumn, null);
                var llExtraCols = view.FindViewById<LinearLayout>(Resource.Id.llExtraCols);
                var txtTotalCost = view.FindViewById<TextView>(Resource.Id.txtTotalCost);
                var txtTotalTime = view.FindViewById<TextView>(Resource.Id.txtTotalTime);
                ActivityHelper.SetFont(txtTotalCost, FontToUse);
                ActivityHelper.SetFont(txtTotalTime, FontToUse);

                // "N" adds group separators and two decimals in the current culture, e.g. 1234.5
                // gives "1,234.50" in an English culture, followed by the area unit.
                txtTotalCost.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + item.TotalCost.ToString("N") + " / " + ViewModelBag.GetAreaUnit();
                txtTotalTime.Text = $"{item.TotalTime} {context.GetString(Resource.String.hours_title)}";
                // The implement group hides the extra columns in its totals row; operator and
                // vehicle groups show them.
                if (key.Equals(context.GetString(Resource.String.implement)))
                {
                    llExtraCols.Visibility = ViewStates.Gone;
                } else
                {
                    llExtraCols.Visibility = ViewStates.Visible;
                }

                if (!isCostComponentEnabled)
                {
                    view.FindViewById<LinearLayout>(Resource.Id.llTotalCost).Visibility = ViewStates.Gone;
                }
            }
            else {
                view = context.LayoutInflater.Inflate(Resource.Layout.MultiSessionWOReportItemLayout, null);
                var txtName = view.FindViewById<TextView>(Resource.Id.txtName);
                var txtColOneVal = view.FindViewById<TextView>(Resource.Id.txtColOneVal);
                var txtColTwoVal = view.FindViewById<TextView>(Resource.Id.txtColTwoVal);
                var txtColThreeVal = view.FindViewById<TextView>(Resource.Id.txtColThreeVal);
                ActivityHelper.SetFont(txtName, FontToUse);
                txtName.SetTypeface(txtName.Typeface, Android.Graphics.TypefaceStyle.Bold);
                ActivityHelper.SetFont(txtColOneVal, FontToUse);
                ActivityHelper.SetFont(txtColTwoVal, FontToUse);
                ActivityHelper.SetFont(txtColThreeVal, FontToUse);

                txtName.Text = item.Name;

                // Implement rows show worked area and unit cost per area unit; other rows show
                // time in hours and unit cost per hour. "#0.00" keeps two decimals, so 0.5 shows
                // as "0.50".
                if (key.Equals(context.GetString(Resource.String.implement)))
                {
                    txtColOneVal.Text = $"{context.GetString(Resource.String.worked_area)}: {item.DisplayArea} {ViewModelBag.GetAreaUnit()}";
                    txtColTwoVal.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + item.UnitCost.ToString("#0.00") + " /" + ViewModelBag.GetAreaUnit();
                }
                else {
                    txtColOneVal.Text = $"{context.GetString(Resource.String.SessionTimeHeading)}: {item.TotalTime} {context.GetString(Resource.String.hours_title)}";
                    txtColTwoVal.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + item.UnitCost.ToString("#0.00") + " /hr";
                }
                // The total cost is printed with default formatting, unlike the "N" format used in
                // the totals row.
                txtColThreeVal.Text = $"{ ViewModelBag.GetCurrentFarmCurrencySymbol()} {item.TotalCost}";

                // Without cost access, both cost columns are hidden, leaving only the name and the
                // time or area.
                if (!isCostComponentEnabled)
                {
                    view.FindViewById<LinearLayout>(Resource.Id.llColThreeVal).Visibility = ViewStates.Gone;
                    view.FindViewById<LinearLayout>(Resource.Id.llColTwoVal).Visibility = ViewStates.Gone;
                }
            }
           
            return view;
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
            var item = SummaryReportList.ElementAt(groupPosition);
            // Headers are recycled through convertView, so every field below is reset on each
            // call.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.MultiSessionWOReportSection, null);
            }
            var txtName = view.FindViewById<TextView>(Resource.Id.txtName);
            var txtQty = view.FindViewById<TextView>(Resource.Id.txtQty);
            var txtLableQty = view.FindViewById<TextView>(Resource.Id.txtLableQty);
            ActivityHelper.SetFont(txtName, FontToUse);
            // The quantity label is always hidden; only the number is shown.
            txtLableQty.Visibility = ViewStates.Gone;

            ActivityHelper.SetFont(txtQty, FontToUse);
            txtName.Text = item.Key;
            ActivityHelper.SetFont(txtName, FontToUse);
            txtName.SetTextColor(AndroidX.Core.Content.ContextCompat.GetColorStateList(context, Resource.Color.dark_grey));
            // The count leaves out the totals row at position 0, so a list of four elements shows
            // 3.
            txtQty.Text = (item.Value.Count-1).ToString();
            txtQty.SetTextColor(AndroidX.Core.Content.ContextCompat.GetColorStateList(context, Resource.Color.dark_grey));
            view.SetBackgroundColor(new Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.medium_grey)));

            return view;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override int GroupCount
        {
            get
            {
                return SummaryReportList.Count;
            }
        }

        public override bool HasStableIds
        {
            get { return true; }
        }
    }
}
