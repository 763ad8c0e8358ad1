/*
 * Backs an Android expandable list of applied fertility records. RefreshData buckets the flat
 * record list into one group per pass number, with a missing pass counted as 0. It then drops
 * empty groups and orders the rest newest first by their first record's date. GetGroupView draws
 * each pass header with its date or an add-date panel and, unless read-only, opens a date picker;
 * OnDateSet writes the picked date to every record of that pass and regroups. GetChildView sorts a
 * group's records by tank, marks which rows begin a tank run and computes per pass-and-tank
 * average rate and total product, then hands everything to the nested ViewHolder. The
 * groupPosition field carries the tapped group from the header click to OnDateSet, and the tanks
 * list is shared scratch state rebuilt for each child row.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using String = System.String;
using System.Linq;
using Android.Graphics;
using Mitevex.Droid.Util;
using static Mitevex.Core.BraverixLogger;
using Mitevex.Core.Util;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Each group is a SoilPlacementActualLightViewModel whose items list holds the records of one
    /// pass. GetChild and GetGroup return null, so callers reach records only through the views and
    /// the child ids.
    /// </summary>
    public class FieldFertilityAdapter : BaseExpandableListAdapter
    {
        /// <summary>
        /// One entry per pass after RefreshData, and the list position is the group position the
        /// ListView uses. RefreshData replaces this list wholesale, so a reference held elsewhere
        /// goes stale after each refresh.
        /// </summary>
        public List<SoilPlacementActualLightViewModel> ItemGroups;
        public List<SoilPlacementActualLightViewModel> childItems;
        public List<SoilPlacementActualLightViewModel> testItems;
        /// <summary>
        /// Group whose date picker is open. The header click handlers set it before showing the
        /// dialog and OnDateSet reads it, then moves it to the group's new index after regrouping.
        /// </summary>
        public int groupPosition;
        private Action<CheckBox> _itemWasChecked;
        public Action<int> ItemSelected;
        public System.String FontToUse = "OpenSans-Regular.ttf";
        private DateTime _date;
        Activity _context;
        /// <summary>
        /// Maps a session id to whether rows from that session are view-only; ids not present count
        /// as editable.
        /// </summary>
        private Dictionary<long, bool> viewOnlySessions;
        /// <summary>
        /// Zone areas keyed by the value in ZonFznId and converted to display units in
        /// CalculateAverageRate. It may be null, in which case the field area is used.
        /// </summary>
        private readonly Dictionary<int, decimal> areasForZoneIds;
        /// <summary>
        /// Its items property holds the full flat record list that RefreshData groups. ItemGroups
        /// holds the same record objects, so edits made through a group carry over to the next
        /// refresh.
        /// </summary>
        public SoilPlacementActualLightViewModel soilPlacement;

        /// <summary>
        /// Working model used only by OnDateSet to load each record by id, set its date and call
        /// UpdateDate.
        /// </summary>
        private SoilPlacementActualLightViewModel _soilPlacementDate;
        /// <summary>
        /// Indexes, within the current group's tank-sorted records, of the first row of each tank
        /// run. GetChildView rebuilds it before every Bind and passes it in as tankIndex.
        /// </summary>
        public List<int> tanks;
        /// <summary>
        /// Holder of the most recently bound child row, taken from view.Tag on each GetChildView
        /// call.
        /// </summary>
        ViewHolder _vh;
        public bool _isReadOnly;
        /// <summary>
        /// Details of the session's field for the current crop year; its DisplayArea is the default
        /// task area in CalculateAverageRate.
        /// </summary>
        FieldDetailViewModel _fieldDetails;
        private Action ListViewLoaded;

        /// <summary>
        /// items must not be null, because ToList is called on it.
        /// </summary>
        public FieldFertilityAdapter(Activity context, SoilPlacementActualLightViewModel[] items, Dictionary<long, bool> viewOnlySessions, Dictionary<int, decimal> areasForZoneIds, Action<CheckBox> receivedCheck, DateTime date, bool isReadOnly, Action ListViewLoaded)
            : base()
        {
            _context = context;
            this.viewOnlySessions = viewOnlySessions;
            this.areasForZoneIds = areasForZoneIds;
            // soilPlacement is a fresh holder whose items list is a copy of the incoming array, so
            // later changes to the array itself are not seen.
            this.soilPlacement = new SoilPlacementActualLightViewModel();
            this._soilPlacementDate = new SoilPlacementActualLightViewModel();
            this.soilPlacement.items = items.ToList();
            this._itemWasChecked = receivedCheck;
            this._date = date;
            this._isReadOnly = isReadOnly;
            // Grouping happens here, before _fieldDetails and ListViewLoaded are set. RefreshData
            // touches neither of them, and rates are only computed later in GetChildView.
            RefreshData();
            _fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            this.ListViewLoaded = ListViewLoaded;
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }
        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Child ids are record ids taken from the group's current item order, which
            // GetChildView re-sorts by tank.
            return ItemGroups[groupPosition].items[childPosition].Id; ;
        }
        public override int GetChildrenCount(int groupPosition)
        {
            return ItemGroups[groupPosition].items.Count();
        }

        /// <summary>
        /// Sums the children of groups 0 to groupCount - 1. A groupCount above GroupCount throws
        /// from the list indexer, and zero or a negative value returns 0.
        /// </summary>
        public int GetAllChildrenCount(int groupCount)
        {
            int allChildrenCount = 0;
            for (int i = 0; i < groupCount; i++)
            {
                allChildrenCount += ItemGroups[i].items.Count();
            }
            return allChildrenCount;
        }

        /// <summary>
        /// Only replaces the lookup. Rows already on screen keep their enabled state until
        /// GetChildView binds them again.
        /// </summary>
        public void SetViewOnlySessionsData(Dictionary<long, bool> viewOnlySessions)
        {
            this.viewOnlySessions = viewOnlySessions;
        }

        /// <summary>
        /// Inflates GridItem and creates its ViewHolder only when no recycled view is offered; a
        /// recycled view already carries its holder in Tag. Any exception, such as a bad index or
        /// an unparsable zone colour, is logged and null is returned.
        /// </summary>
        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            View view = convertView;
            if (view == null)
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.GridItem, null);
                _vh = new ViewHolder();
                _vh.Initialize(view, FontToUse, _itemWasChecked, ItemSelected, _isReadOnly);
                view.Tag = _vh;
            }
            try
            {
                // Re-sorts the group's records by tank on every call and stores the result, so
                // childPosition and the tanks indexes refer to tank order. LINQ puts a null
                // TankNum before any number, and the sort keeps the existing order within a tank.
                ItemGroups[groupPosition].items = ItemGroups[groupPosition].items.OrderBy(x => x.TankNum).ToList();
                var item = ItemGroups[groupPosition].items[childPosition];
                _vh = (ViewHolder)view.Tag;
                // tanks is shared adapter state, so it is cleared and recomputed for this group
                // before each bind.
                tanks.Clear();
                if (testItems.Count == 0 || (testItems.Count != 0 && groupPosition != 0))
                {
                    // First pass collects index 0 plus every index whose tank differs from the
                    // first record's tank. Example with tanks [1, 1, 2, 2, 3]: the list becomes
                    // [0, 2, 3, 4].
                    for (int i = 0; i < ItemGroups[groupPosition].items.Count; i++)
                    {
                        if (!tanks.Contains(0))
                        {
                            tanks.Add(0);
                        }
                        if (ItemGroups[groupPosition].items[i].TankNum != ItemGroups[groupPosition].items[0].TankNum && !tanks.Contains(i))
                        {
                            tanks.Add(i);
                        }
                    }
                    // Second pass drops any index whose tank equals the tank of the index kept
                    // before it, leaving only the first row of each run; i-- re-checks the same
                    // position after a removal. Continuing the example, items[2] and items[3] are
                    // both tank 2, so 3 goes; then 2 is compared with 4, which differs, giving [0,
                    // 2, 4].
                    for (int i = 0; i < tanks.Count - 1; i++)
                    {
                        if (ItemGroups[groupPosition].items[tanks[i]].TankNum == ItemGroups[groupPosition].items[tanks[i + 1]].TankNum)
                        {
                            tanks.RemoveAt(i + 1);
                            i--;
                        }
                    }
                }

                // Area shown for the row is the record's own DisplayArea, else its zone's area,
                // else the current field's area, else 0.
                decimal displayArea = 0m;
                if (item.DisplayArea != null)
                {
                    displayArea = item.DisplayArea.Value;
                }
                else if (item.ZonDisplayArea != null)
                {
                    displayArea = item.ZonDisplayArea.Value;
                }
                else
                {
                    displayArea = ViewModelBag.CurrentField.DisplayArea ?? 0m;
                }

                // Nutrient summary of N, P, K and S in that order. Each value is formatted to
                // twelve decimals, passed through UtilHelper.Truncate and joined by hyphens, and a
                // null nutrient is formatted as zero.
                String productString = UtilHelper.Truncate(item.N.GetValueOrDefault().ToString("F12")) + "-" + UtilHelper.Truncate(item.P.GetValueOrDefault().ToString("F12")) + "-" + UtilHelper.Truncate(item.K.GetValueOrDefault().ToString("F12")) + "-" + UtilHelper.Truncate(item.S.GetValueOrDefault().ToString("F12"));

                // Computed over every record in this group with the same pass and tank, so all
                // rows of one tank show the same figures. A null pass or tank is matched as 0.
                var rateAndProduct = CalculateAverageRate(groupPosition, item.PassNum ?? 0, item.TankNum ?? 0);
                decimal avgRate = rateAndProduct["Rate"];
                decimal totalProduct = rateAndProduct["Product"];
                // The rate unit comes from the group's first record after the tank sort and is
                // used for every row; the total product unit is derived from it.
                String avgRateUnit = ItemGroups[groupPosition].items[0].AcutalUnitOfMeasureString;
                String totalProductUnit = ProductRate.UnitOfMeasureFromRateUnit(avgRateUnit);
                // Product name from the first actual application, or null when the list is empty
                // or null.
                var product = item.ActualApplications?.FirstOrDefault()?.ProductString;

                // A row is view-only only when its session id is present in viewOnlySessions and
                // mapped to true.
                bool viewOnly = false;
                if (item.SessionId != null)
                {
                    if (viewOnlySessions.ContainsKey((long)item.SessionId))
                    {
                        viewOnly = viewOnlySessions[(long)item.SessionId];
                    }
                }

                // In read-only mode the item layout is restyled on every bind. The holder's flag
                // is copied again so Bind uses the adapter's current mode.
                if (_isReadOnly)
                {
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.ll_grid_item));
                }
                _vh._isReadOnly = _isReadOnly;

                // The two calls differ only in showPassTankLayout. When testItems has records,
                // group 0 gets false and shows the checkbox-and-date layout; every other case gets
                // true and shows the pass/tank layout.
                if (testItems.Count != 0 && groupPosition == 0)
                {
                    _vh.Bind(item.SearchDate, item.DisplayValue2, item.DisplayValue3, product, 3, true, item.TankNum, item.FertilizerTypeString, item.PlacementString, productString, displayArea, item.ZonCode, item.ZonColor, item.DisplayRate, item.AcutalUnitOfMeasureString, item.Cost, tanks, childPosition, item.DisplayValue2, groupPosition, item, avgRate, totalProduct, avgRateUnit, totalProductUnit, false, item.SessionId, viewOnly);
                }
                else
                {
                    _vh.Bind(item.SearchDate, item.DisplayValue2, item.DisplayValue3, product, 3, true, item.TankNum, item.FertilizerTypeString, item.PlacementString, productString, displayArea, item.ZonCode, item.ZonColor, item.DisplayRate, item.AcutalUnitOfMeasureString, item.Cost, tanks, childPosition, item.DisplayValue2, groupPosition, item, avgRate, totalProduct, avgRateUnit, totalProductUnit, true, item.SessionId, viewOnly);
                }
                // The row view's Id is set to the record id.
                view.Id = item.Id;

                // Fires ListViewLoaded when the last child of the last group is bound. It fires
                // again each time that row is bound anew, for example when it is scrolled back
                // into view.
                if (groupPosition == ItemGroups.Count - 1 && childPosition == GetChildrenCount(groupPosition) - 1 && ListViewLoaded != null)
                {
                    ListViewLoaded();
                }

                return view;
            }
            catch (Exception ex)
            {
                DefaultLogger.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns a dictionary with the keys "Rate" and "Product". Each record of the group that
        /// matches pass and tank and has a ConvertedRate adds area times rate to Product, and adds
        /// to Rate its rate weighted by its share of the task area. Example: task area 100, with
        /// records of area 40 at 200 and area 60 at 100, gives Product 8000 + 6000 = 14000 and Rate
        /// 80 + 60 = 140. With no matching record both values are 0.
        /// </summary>
        private Dictionary<string, decimal> CalculateAverageRate(int groupPosition, int pass, int tank)
        {
            var totalRate = default(decimal);
            var totalProduct = default(decimal);

            foreach (var item in ItemGroups[groupPosition].items)
            {
                if (item.PassNum.GetValueOrDefault(0) == pass)
                {
                    if (item.TankNum.GetValueOrDefault(0) == tank)
                    {
                        if (item.ConvertedRate != null)
                        {
                            // Task area defaults to the field's area. It is replaced by the
                            // converted zone area when the record has a zone and its ZonFznId is a
                            // key in areasForZoneIds.
                            decimal taskArea = _fieldDetails.DisplayArea ?? 0m;
                            if (item.ZonId != null && areasForZoneIds != null && areasForZoneIds.ContainsKey(item.ZonFznId))
                            {
                                taskArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), areasForZoneIds[item.ZonFznId]);
                            }

                            // Record area falls back as in GetChildView, but to the task area
                            // instead of the field area. An unsized record therefore counts as
                            // covering the whole task area, with weight 1.
                            decimal displayArea = default(decimal);
                            if (item.DisplayArea != null)
                            {
                                displayArea = item.DisplayArea.Value;
                            }
                            else if (item.ZonDisplayArea != null)
                            {
                                displayArea = item.ZonDisplayArea.Value;
                            }
                            else
                            {
                                displayArea = taskArea;
                            }

                            totalProduct += displayArea * item.ConvertedRate.Value;

                            // A zero task area would divide by zero, so such records add to
                            // Product but not to Rate.
                            if (taskArea != 0)
                            {
                                decimal rate = (displayArea / taskArea) * item.ConvertedRate.Value;
                                totalRate += rate;
                            }
                        }
                    }
                }
            }

            return new Dictionary<string, decimal>() { { "Rate", totalRate }, { "Product", totalProduct } };
        }

        private void box_CheckedChange(Object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (_itemWasChecked != null)
            {
                _itemWasChecked((CheckBox)sender);
            }
        }

        /// <summary>
        /// Group objects are not exposed; views and positions are used instead.
        /// </summary>
        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }
        public override long GetGroupId(int groupPosition)
        {
            return 0;
        }

        /// <summary>
        /// Builds a fresh header view on every call and ignores convertView, so each click handler
        /// is attached to a new view and handlers never pile up on a recycled header. Any exception
        /// returns null.
        /// </summary>
        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            View view = convertView;
            // When testItems has records, group 0 gets the CustomGridHeader layout with no
            // handlers or date text, and the other groups use the dated header.
            if (testItems.Count != 0)
            {
                if (groupPosition == 0)
                {
                    view = _context.LayoutInflater.Inflate(Resource.Layout.CustomGridHeader, null);

                    if (_isReadOnly)
                    {
                        ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.ll_grid_item));
                    }


                    return view;
                }
                else
                {
                    view = _context.LayoutInflater.Inflate(Resource.Layout.CustomGridHeaderWithDate, null);
                    LinearLayout gridItem = view.FindViewById<LinearLayout>(Resource.Id.ll_grid_item);
                    RelativeLayout llDateItem = view.FindViewById<RelativeLayout>(Resource.Id.ll_date);
                    RelativeLayout llAddDateItem = view.FindViewById<RelativeLayout>(Resource.Id.ll_addDate);
                    TextView txtPass = view.FindViewById<TextView>(Resource.Id.txt_var1);
                    TextView txtDateDay = view.FindViewById<TextView>(Resource.Id.txt_date_day);
                    TextView txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.txt_date_weekday);
                    TextView txtDateMonth = view.FindViewById<TextView>(Resource.Id.txt_date_month);
                    // Clears the shared tanks list; GetChildView rebuilds it before binding any
                    // row.
                    tanks.Clear();
                    try
                    {
                        var item = ItemGroups[groupPosition];

                        if (!_isReadOnly)
                        {
                            // Each handler captures this call's groupPosition and copies it to the
                            // field before opening the picker, because OnDateSet receives only the
                            // picked date.
                            llDateItem.Click += delegate
                            {
                                this.groupPosition = groupPosition;
                                ActivityHelper.CreateDatePickerDialog(_context, OnDateSet, item.items[0].SearchDate.Value).Show();
                            };

                            llAddDateItem.Click += delegate
                            {
                                this.groupPosition = groupPosition;
                                ActivityHelper.CreateDatePickerDialog(_context, OnDateSet, DateTime.Now).Show();
                            };
                        }

                        // Header label is the Pass string resource, a hyphen and the pass number,
                        // with a null pass shown as 0.
                        txtPass.Text = _context.GetString(Resource.String.Pass) + " - " + item.PassNum.GetValueOrDefault(0);
                        ActivityHelper.SetFont(txtPass, FontToUse);
                        if (item.items.Count > 0)
                        {
                            // The date comes from the first record's SearchDate, shown as
                            // two-digit day, abbreviated month and full weekday name. With no date
                            // the add-date panel is shown instead, and with no records neither
                            // panel is made visible here.
                            if (item.items[0].SearchDate != null)
                            {
                                llDateItem.Visibility = ViewStates.Visible;
                                txtDateDay.Text = item.items[0].SearchDate.Value.ToString("dd");
                                ActivityHelper.SetFont(txtDateDay, FontToUse);
                                txtDateMonth.Text = item.items[0].SearchDate.Value.ToString("MMM");
                                ActivityHelper.SetFont(txtDateMonth, FontToUse);
                                txtDateWeekDay.Text = item.items[0].SearchDate.Value.ToString("dddd");
                                ActivityHelper.SetFont(txtDateWeekDay, FontToUse);
                            }
                            else
                            {
                                llAddDateItem.Visibility = ViewStates.Visible;
                            }
                        }

                        if (_isReadOnly)
                        {
                            ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.ll_grid_item));
                        }

                        return view;
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }
            else
            {
                // Dated header used for every group when testItems is empty.
                view = _context.LayoutInflater.Inflate(Resource.Layout.CustomGridHeaderWithDate, null);
                LinearLayout gridItem = view.FindViewById<LinearLayout>(Resource.Id.ll_grid_item);
                RelativeLayout llDateItem = view.FindViewById<RelativeLayout>(Resource.Id.ll_date);
                RelativeLayout llAddDateItem = view.FindViewById<RelativeLayout>(Resource.Id.ll_addDate);

                ImageView ivAdminDateItem = view.FindViewById<ImageView>(Resource.Id.ivAdminDate);

                // The admin-date icon is tinted with the brand colour only outside the Mitevex
                // theme.
                if (!AppTheme.Instance.IsMitevexTheme)
                {
                    var brandColorForMitevexTheme = new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(_context, Resource.Color.bleed_color));
                    ivAdminDateItem.SetColorFilter(brandColorForMitevexTheme, PorterDuff.Mode.SrcAtop);
                }

                TextView txtPass = view.FindViewById<TextView>(Resource.Id.txt_var1);
                TextView txtDateDay = view.FindViewById<TextView>(Resource.Id.txt_date_day);
                TextView txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.txt_date_weekday);
                TextView txtDateMonth = view.FindViewById<TextView>(Resource.Id.txt_date_month);
                tanks.Clear();

                try
                {
                    var item = ItemGroups[groupPosition];
                    if (!_isReadOnly)
                    {
                        llDateItem.Click += delegate
                        {
                            this.groupPosition = groupPosition;
                            DatePickerDialog dialog;
                            // The picker opens on the first record's SearchDate when it has one,
                            // otherwise on today's date.
                            if (item.items[0].SearchDate.HasValue)
                            {
                                dialog = ActivityHelper.CreateDatePickerDialog(_context, OnDateSet, item.items[0].SearchDate.Value);
                            }
                            else
                            {
                                dialog = ActivityHelper.CreateDatePickerDialog(_context, OnDateSet, DateTime.Today);
                            }

                            dialog.Show();
                        };

                        // The add-date panel always opens the picker on the current date and time.
                        llAddDateItem.Click += delegate
                        {
                            this.groupPosition = groupPosition;
                            ActivityHelper.CreateDatePickerDialog(_context, OnDateSet, DateTime.Now).Show();
                        };
                    }
                    txtPass.Text = _context.GetString(Resource.String.Pass) + " - " + item.PassNum.GetValueOrDefault(0);
                    ActivityHelper.SetFont(txtPass, FontToUse);
                    if (item.items.Count > 0)
                    {
                        if (item.items[0].SearchDate != null)
                        {
                            llDateItem.Visibility = ViewStates.Visible;
                            txtDateDay.Text = item.items[0].SearchDate.Value.ToString("dd");
                            ActivityHelper.SetFont(txtDateDay, FontToUse);
                            txtDateMonth.Text = item.items[0].SearchDate.Value.ToString("MMM");
                            ActivityHelper.SetFont(txtDateMonth, FontToUse);
                            txtDateWeekDay.Text = item.items[0].SearchDate.Value.ToString("dddd");
                            ActivityHelper.SetFont(txtDateWeekDay, FontToUse);
                        }
                        else
                        {
                            llAddDateItem.Visibility = ViewStates.Visible;
                        }
                    }

                    // Read-only headers get no click handlers above and are restyled here.
                    if (_isReadOnly)
                    {
                        ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.ll_grid_item));
                    }

                    return view;
                }
                catch (Exception)
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Applies the picked date, with the time of day dropped, to every record of the group at
        /// groupPosition, both on the in-memory record and through _soilPlacementDate, then
        /// regroups with RefreshData. Groups are ordered by date, so the edited group can move.
        /// groupPosition is then reset to the last group whose first record has the new date, or
        /// left unchanged if none does.
        /// </summary>
        private void OnDateSet(object sender, Android.App.DatePickerDialog.DateSetEventArgs e)
        {
            DateTime presentDate = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day);
            for (int i = 0; i < ItemGroups[groupPosition].items.Count; i++)
            {
                ItemGroups[groupPosition].items[i].Date = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day);
                ItemGroups[groupPosition].Date = presentDate;
                // Each record is loaded into the shared _soilPlacementDate by id, given the new
                // date and passed to UpdateDate, one record at a time in the group's order.
                _soilPlacementDate.Get(ItemGroups[groupPosition].items[i].Id);
                _soilPlacementDate.Date = presentDate;
                _soilPlacementDate.UpdateDate(ItemGroups[groupPosition].items[i].Id);
            }
            View view = _context.LayoutInflater.Inflate(Resource.Layout.CustomGridHeaderWithDate, null);
            RelativeLayout llDateItem = view.FindViewById<RelativeLayout>(Resource.Id.ll_date);
            TextView txtPass = view.FindViewById<TextView>(Resource.Id.txt_var1);
            TextView txtDateDay = view.FindViewById<TextView>(Resource.Id.txt_date_day);
            TextView txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.txt_date_weekday);
            TextView txtDateMonth = view.FindViewById<TextView>(Resource.Id.txt_date_month);

            TextView txtDateDayM = txtDateDay;
            TextView txtDateMonthM = txtDateMonth;
            TextView txtDateWeekDayM = txtDateWeekDay;

            txtDateDayM.Text = ItemGroups[groupPosition].items[0].Date.Value.ToString("dd");
            ActivityHelper.SetFont(txtDateDayM, FontToUse);
            txtDateMonthM.Text = ItemGroups[groupPosition].items[0].Date.Value.ToString("MMM");
            ActivityHelper.SetFont(txtDateMonthM, FontToUse);
            txtDateWeekDayM.Text = ItemGroups[groupPosition].items[0].Date.Value.ToString("dddd");
            ActivityHelper.SetFont(txtDateWeekDayM, FontToUse);
            // Regroups from soilPlacement.items. The records edited above are the same objects, so
            // their new Date is what the sort uses.
            RefreshData();

            // Scans every group and keeps the last match, so two groups on the same date resolve
            // to the later index.
            for (int j = 0; j < ItemGroups.Count; j++)
            {
                if (ItemGroups[j].items.Count > 0)
                {
                    if (ItemGroups[j].items[0].Date == presentDate)
                    {
                        groupPosition = j;
                    }
                }
            }
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        /// <summary>
        /// Read from ItemGroups, which RefreshData replaces; RefreshData notifies the list itself
        /// after each rebuild.
        /// </summary>
        public override int GroupCount
        {
            get { return ItemGroups.Count; }
        }

        public override bool HasStableIds
        {
            get { return true; }
        }

        /// <summary>
        /// Rebuilds ItemGroups from soilPlacement.items and notifies the list. Errors are logged
        /// and swallowed, leaving ItemGroups as far as it got.
        /// </summary>
        public void RefreshData()
        {
            try
            {
                // Fresh lists each time, so code still holding the old ItemGroups or tanks keeps a
                // stale copy.
                ItemGroups = new List<SoilPlacementActualLightViewModel>();
                tanks = new List<int>();
                childItems = new List<SoilPlacementActualLightViewModel>();
                testItems = new List<SoilPlacementActualLightViewModel>();
                testItems = soilPlacement.items.Where(x => x.PassNum == null || x.TankNum == null).ToList();
                testItems.Clear();
                if (testItems.Count != 0)
                {
                    ItemGroups.Add(new SoilPlacementActualLightViewModel());
                }

                // A null PassNum is grouped with pass 0, as the matching below and the rates count it.
                var passes = soilPlacement.items.GroupBy(x => new { PassNum = (int?)(x.PassNum ?? 0) }).Select(x => new { x.Key.PassNum }).ToList();

                // One group per distinct pass, in the order the passes first appear in the
                // records.
                for (int j = 0; j < passes.Count; j++)
                {
                    ItemGroups.Add(new SoilPlacementActualLightViewModel(passes[j].PassNum ?? 0));
                }
                // In this branch group i pairs with passes[i], so each record joins exactly one
                // group. For passes [2, 1], records of pass 1 go to ItemGroups[1].
                if (testItems.Count == 0)
                {
                    if (soilPlacement.items != null && soilPlacement.items.Count() > 0)
                    {
                        foreach (var item in soilPlacement.items)
                        {
                            for (int i = 0; i < passes.Count; i++)
                            {
                                if ((item.PassNum ?? 0) == (passes[i].PassNum ?? 0))
                                {
                                    ItemGroups[i].items.Add(item);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With testItems records, group 0 collects the records missing a pass or tank
                    // and gets DateTime.MaxValue so it sorts first. The pass groups are shifted by
                    // one, and each pass group's Date is copied from its first record.
                    if (soilPlacement.items != null && soilPlacement.items.Count() > 0)
                    {
                        foreach (var item in soilPlacement.items)
                        {
                            if (item.PassNum == null || item.TankNum == null)
                            {
                                ItemGroups[0].items.Add(item);
                                ItemGroups[0].Date = DateTime.MaxValue;
                            }
                            else
                            {
                                for (int i = 0; i < passes.Count; i++)
                                {
                                    if ((item.PassNum ?? 0) == passes[i].PassNum)
                                    {
                                        ItemGroups[i + 1].items.Add(item);
                                        ItemGroups[i + 1].Date = ItemGroups[i + 1].items[0].Date;
                                    }
                                }
                            }
                        }
                    }
                }

                // Empty groups are removed back to front, so a removal does not shift indexes
                // still to be checked. This also guarantees that items[0] exists for the sort
                // below.
                for (var i = ItemGroups.Count - 1; i >= 0; i--)
                {
                    if (ItemGroups[i].items.Count() == 0)
                    {
                        ItemGroups.RemoveAt(i);
                    }
                }

                if (testItems.Count == 0)
                {
                    // Newest first by the first record's Date; undated groups count as
                    // DateTime.MaxValue and so come first.
                    ItemGroups = ItemGroups.OrderByDescending(o => o.items[0].Date ?? DateTime.MaxValue).ToList();
                }
                else
                {
                    ItemGroups[0].items = ItemGroups[0].items.OrderByDescending(o => o.Date).ToList();
                    ItemGroups = ItemGroups.OrderByDescending(o => o.Date ?? DateTime.MaxValue).ToList();
                }

                for (int i = 0; i < ItemGroups.Count; i++)
                {
                    // Every record in a group shares PassNum ?? 0. The stable sort only moves
                    // records with a null PassNum ahead of those with 0 and otherwise keeps their
                    // order.
                    ItemGroups[i].items = ItemGroups[i].items.OrderBy(o => o.PassNum).ToList();
                }

                // Makes the ListView re-query GroupCount and the child counts and redraw; without
                // it the old grouping stays on screen.
                NotifyDataSetChanged();
            }
            catch (Exception ex)
            {
                DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Caches one row's views, is stored in the row's Tag, and tracks the record currently
        /// bound so that both checkboxes update that record's IsSelected flag. Initialize runs once
        /// per inflated row and wires the handlers; Bind runs on every reuse.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            // For the grid header
            LinearLayout _llCustomCheckboxDateGridItem;
            TextView _txtDateDay;
            TextView _txtDateWeekDay;
            TextView _txtDateMonth;
            TextView _txtVar2;
            TextView _txtVar3;
            CheckBox _checkBox;
            TextView _topTxtRate;
            TextView _topTxtCost;
            private Action<CheckBox> _checkboxChecked;

            //For Normal Grid Item
            LinearLayout _llFieldFertilityItemView;
            LinearLayout _llTank;
            TextView _txtTank;
            TextView _txtPlacement;
            TextView _txtCalculation;
            TextView _txtZone;
            TextView _txtRate;
            TextView _txtProduct;
            TextView _txtArea;
            TextView _txtDisplayAreaLabel;
            TextView _txtAvgRate;
            TextView _txtTotalProduct;
            CheckBox _box;

            Action<CheckBox> _checked;
            Action<int> _itemSelected;
            /// <summary>
            /// Record bound to this row. Each Bind reassigns it, so the handlers act on whatever
            /// record a recycled row now shows.
            /// </summary>
            private SoilPlacementActualLightViewModel _sr;


            public bool _isReadOnly;

            /// <summary>
            /// Handlers are added only here, once per holder, so binding a recycled row again does
            /// not stack them. Both checkboxes report through the same chkd callback.
            /// </summary>
            public void Initialize(View view, String fontToUse, Action<CheckBox> chkd, Action<int> itemSelected, bool isReadOnly)
            {
                _llCustomCheckboxDateGridItem = view.FindViewById<LinearLayout>(Resource.Id.ll_custom_checkbox_date_grid_item);
                _txtDateDay = view.FindViewById<TextView>(Resource.Id.txt_date_day);
                _txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.txt_date_weekday);
                _txtDateMonth = view.FindViewById<TextView>(Resource.Id.txt_date_month);
                _txtVar2 = view.FindViewById<TextView>(Resource.Id.txt_var2);
                _txtVar3 = view.FindViewById<TextView>(Resource.Id.txt_var3);
                _topTxtRate = view.FindViewById<TextView>(Resource.Id.txt_rate);
                _topTxtCost = view.FindViewById<TextView>(Resource.Id.txt_price);
                _checkBox = view.FindViewById<CheckBox>(Resource.Id.checkBox);
                _checkboxChecked = chkd;
                _checkBox.CheckedChange += checkbox_CheckedChange;
                _isReadOnly = isReadOnly;

                _llFieldFertilityItemView = view.FindViewById<LinearLayout>(Resource.Id.FieldFertilityAdapterItemView);
                _llTank = view.FindViewById<LinearLayout>(Resource.Id.ll_tank);
                _txtTank = view.FindViewById<TextView>(Resource.Id.txt_tank);
                _txtPlacement = view.FindViewById<TextView>(Resource.Id.txt_placement);
                _txtCalculation = view.FindViewById<TextView>(Resource.Id.txt_calculation);
                _txtZone = view.FindViewById<TextView>(Resource.Id.txt_zone);
                _txtRate = view.FindViewById<TextView>(Resource.Id.txt_adapterRate);
                _txtProduct = view.FindViewById<TextView>(Resource.Id.txt_product);
                _txtArea = view.FindViewById<TextView>(Resource.Id.txt_area);
                _txtDisplayAreaLabel = view.FindViewById<TextView>(Resource.Id.txt_displayArea);
                _txtAvgRate = view.FindViewById<TextView>(Resource.Id.txt_avgrate);
                _txtTotalProduct = view.FindViewById<TextView>(Resource.Id.txt_totalproduct);
                _box = view.FindViewById<CheckBox>(Resource.Id.check_box);
                _checked = chkd;
                _box.CheckedChange += box_CheckedChange;
                _itemSelected = itemSelected;
            }

            /// <summary>
            /// Fills both layouts from the arguments and shows one of them: the pass/tank layout
            /// when showPassTankLayout is true, otherwise the checkbox-and-date layout.
            /// </summary>
            public void Bind(DateTime? DisplayValue1, String displayValue2, String displayValue3, string productString, int numCols, bool useDate, int? tank, string type, String placement, String blend, decimal area, string zone, string zoneColor, decimal? rate, string rateUnit, decimal? cost, List<int> tankIndex, int currentIndex, String product, int groupIndex, SoilPlacementActualLightViewModel sr, decimal avgRate, decimal totalProduct, String avgRateUnit, String totalProductUnit, bool showPassTankLayout, long? sessionId, bool viewOnly)
            {
                // Must be set before the checkboxes are updated below. Changing Checked raises
                // CheckedChange when the state changes, and the handlers then read and write this
                // record.
                _sr = sr;
                if (showPassTankLayout)
                {
                    _llFieldFertilityItemView.Visibility = ViewStates.Visible;
                    _llCustomCheckboxDateGridItem.Visibility = ViewStates.Gone;
                }
                else
                {
                    _llFieldFertilityItemView.Visibility = ViewStates.Gone;
                    _llCustomCheckboxDateGridItem.Visibility = ViewStates.Visible;
                }
                if (DisplayValue1 != null)
                {
                    _txtDateDay.Text = DisplayValue1.Value.ToString("dd");
                    _txtDateMonth.Text = DisplayValue1.Value.ToString("MMM");
                    _txtDateWeekDay.Text = DisplayValue1.Value.ToString("dddd");
                }
                // Joins productString and displayValue2 with a bullet only when both are
                // non-empty; with an empty productString the text is just displayValue2.
                _txtVar2.Text = productString + ((string.IsNullOrEmpty(productString) || string.IsNullOrEmpty(displayValue2)) == true ? string.Empty : "  •  ") + displayValue2;
                _txtVar3.Text = displayValue3;
                // Cost is the farm currency symbol, a space and the amount with grouping and up to
                // two decimals; 1234.5 gives 1,234.5 in a culture using those separators. A null
                // cost shows nothing.
                _topTxtCost.Text = (cost != null) ? ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + cost.Value.ToString("#,##0.##") : string.Empty;
                if (sr.IsSelected)
                {
                    _checkBox.Checked = true;
                }
                else
                {
                    _checkBox.Checked = false;
                }
                // The tank header shows only on rows whose index starts a tank run; with tanks [0,
                // 2, 4], rows 0, 2 and 4 show it. An empty tankIndex leaves the visibility as the
                // recycled row had it.
                for (int i = 0; i < tankIndex.Count; i++)
                {
                    if (tankIndex.Contains(currentIndex))
                    {
                        _llTank.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        _llTank.Visibility = ViewStates.Gone;
                    }
                }
                // A null type is not equal to the empty string, so it still takes the first branch
                // and yields the "Tank N - " prefix.
                if (type != "")
                {
                    _txtTank.Text = "Tank " + tank.GetValueOrDefault(0).ToString() + " - " + type;
                }
                else
                {
                    _txtTank.Text = "Tank " + tank.GetValueOrDefault(0).ToString();
                }
                _txtPlacement.Text = placement;
                _txtZone.Text = zone;
                // Color.ParseColor throws on a string it cannot parse; GetChildView's catch then
                // logs the error and returns no row.
                if (zoneColor != "" && zoneColor != null)
                {
                    _txtZone.SetBackgroundColor(Color.ParseColor(zoneColor));
                }
                else
                {
                    _txtZone.SetBackgroundColor(Color.White);
                }
                // The same rate text goes to both layouts using the decimal's default formatting,
                // which keeps its scale; 150.50 stays "150.50" followed by the unit.
                _topTxtRate.Text = _txtRate.Text = rate != null ? $"{rate.Value} {rateUnit}" : string.Empty;
                _txtProduct.Text = product;
                _txtCalculation.Text = blend;
                // Math.Round uses banker's rounding by default, so 2.25 shows as 2.2 and 2.35 as
                // 2.4.
                _txtArea.Text = Math.Round(area, 1).ToString();
                _txtDisplayAreaLabel.Text = ViewModelBag.GetAreaUnit();
                // Tonne units get three decimals and all others two, so 0.1234 shows as 0.123 or
                // 0.12. The unit tested is derived from this row's rateUnit, not from avgRateUnit.
                String totalProductUnitToLower = ProductRate.UnitOfMeasureFromRateUnit(rateUnit);
                if (String.Equals(totalProductUnitToLower, "MT", StringComparison.OrdinalIgnoreCase) || String.Equals(totalProductUnitToLower, "T", StringComparison.OrdinalIgnoreCase))
                {
                    _txtAvgRate.Text = avgRate.ToString("#,##0.###") + " " + rateUnit;
                }
                else
                {
                    _txtAvgRate.Text = avgRate.ToString("#,##0.##") + " " + rateUnit;
                }
                // Total product is rounded to a whole number with banker's rounding and grouped;
                // 14000.4 shows as 14,000 in a culture using comma grouping.
                _txtTotalProduct.Text = String.Format("{0:n0}", Math.Round(totalProduct)) + " " + totalProductUnit;
                if (sr.IsSelected)
                {
                    _box.Checked = true;
                }
                else
                {
                    _box.Checked = false;
                }

                // In the editable case both checkboxes are disabled for view-only sessions and
                // enabled otherwise.
                if (_isReadOnly)
                {
                    _checkBox.Enabled = false;
                }
                else
                {
                    _box.Enabled = !viewOnly;
                    _checkBox.Enabled = !viewOnly;
                }
            }

            /// <summary>
            /// Checking selects the record and reports its id only if it was not already selected;
            /// unchecking always clears the flag and reports the id. In both cases the checkbox
            /// itself is then passed to the _checked callback.
            /// </summary>
            private void box_CheckedChange(Object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (_box.Checked)
                {
                    if (!_sr.IsSelected)
                    {
                        _sr.IsSelected = true;
                        if (_itemSelected != null)
                        {
                            _itemSelected(_sr.Id);
                        }
                    }
                }
                else
                {
                    _sr.IsSelected = false;
                    if (_itemSelected != null)
                    {
                        _itemSelected(_sr.Id);
                    }
                }

                if (_checked != null)
                {
                    _checked((CheckBox)sender);
                }
            }

            /// <summary>
            /// Same rules as box_CheckedChange, applied to the other layout's checkbox and
            /// reporting to _checkboxChecked.
            /// </summary>
            private void checkbox_CheckedChange(Object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (_checkBox.Checked)
                {
                    if (!_sr.IsSelected)
                    {
                        _sr.IsSelected = true;
                        if (_itemSelected != null)
                        {
                            _itemSelected(_sr.Id);
                        }
                    }
                }
                else
                {
                    _sr.IsSelected = false;
                    if (_itemSelected != null)
                    {
                        _itemSelected(_sr.Id);
                    }
                }
                if (_checkboxChecked != null)
                {
                    _checkboxChecked((CheckBox)sender);
                }
            }
        }
    }
}
