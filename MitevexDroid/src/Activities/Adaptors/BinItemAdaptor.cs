/*
 * Groups an array of farm bins into an expandable list of titled groups with per-group inventory
 * totals, and draws each group and bin row. RefreshData builds ItemGroups and sets the crop-module
 * flag. The constructor and ResetItems both call it, and ResetItems also tells the list to redraw.
 * GetGroupView and GetChildView read ItemGroups by position and fill recycled rows through view
 * holders. filteredIds is read each time a row is drawn or selected: listed bins are greyed out
 * and cannot be selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using System.Reflection;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using System.Text;
using Java.Lang;
using Math = System.Math;
using TimeSpan = System.TimeSpan;
using Exception = System.Exception;
using Android.Locations;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class BinItemAdaptor : BaseExpandableListAdapter
    {
        /// <summary>
        /// Bins to be grouped; when null, RefreshData returns at once and ItemGroups keeps its
        /// previous value.
        /// </summary>
        public FarmBinDetailViewModel[] items;
        /// <summary>
        /// Groups built by RefreshData; every group and child position the list passes in indexes
        /// into this list and its Items.
        /// </summary>
        public List<BinSearchGroupViewModel> ItemGroups;
        /// <summary>
        /// Handed to every bin row holder when its view is first inflated.
        /// </summary>
        Action<CheckBox> ItemWasChecked;

        public string FontToUse = "OpenSans-Regular.ttf";

        Activity context;

        /// <summary>
        /// Name of a public FarmBinDetailViewModel property that RefreshData reads by reflection
        /// for each bin; a name matching no property makes RefreshData throw when it inspects the
        /// property type.
        /// </summary>
        public string GroupedProperty { get; set; }
        public string SortedProperty { get; set; }
        /// <summary>
        /// When non-null, RefreshData keeps only the bins it is required to check that also pass
        /// IsFilterMatched.
        /// </summary>
        public FarmBinCropFilter CropFilterValue { get; set; }
        public const int PERCENT_AREA_WIDTH = 350;

        /// <summary>
        /// Bin ids set from outside; matching rows are drawn grey and report themselves not
        /// selectable.
        /// </summary>
        public int[] filteredIds;

        /// <summary>
        /// Set at the end of RefreshData, so it is ready before any row is bound after construction
        /// or ResetItems.
        /// </summary>
        private bool cropModule = false;

        public BinItemAdaptor(Activity context, FarmBinDetailViewModel[] items, Action<CheckBox> receivedCheck, string groupedProperty, string sortedProperty,
            FarmBinCropFilter cropFilter)
        {
            this.context = context;
            this.items = items;
            this.ItemWasChecked = receivedCheck;
            this.GroupedProperty = groupedProperty;
            this.SortedProperty = sortedProperty;
            this.CropFilterValue = cropFilter;
            // Grouping is done here so GroupCount and the view methods have ItemGroups to read
            // when the list first asks.
            this.RefreshData();
        }

        public void ResetItems(FarmBinDetailViewModel[] items)
        {
            this.items = items;
            this.RefreshData();
            // The list redraws from the regrouped ItemGroups.
            this.NotifyDataSetChanged();
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Uses the bin's own Id, which backs the HasStableIds promise below.
            return ItemGroups[groupPosition].Items[childPosition].Id;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return ItemGroups[groupPosition].Items.Count;
        }
        /// <summary>
        /// Sums the bin counts of the first groupCount groups; with groups of 3, 2 and 4 bins,
        /// ChildrenCount(2) is 5.
        /// </summary>
        public int ChildrenCount(int groupCount)
        {
            int count = 0;
            for (int i = 0; i < groupCount; i++)
            {
                count += ItemGroups[i].Items.Count;
            }
            return count;
        }

        public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, ViewGroup parent)
        {
            var item = ItemGroups[groupPosition].Items[childPosition];

            BinViewHolder holder;

            var v = convertView;
            // Only a freshly inflated row gets a new holder; a recycled convertView keeps the
            // holder stored in its Tag.
            if (v == null)
            {
                v = context.LayoutInflater.Inflate(Resource.Layout.bin_list_item, null);

                holder = new BinViewHolder();
                holder.Initialize(v, FontToUse, ItemWasChecked);
                v.Tag = holder;
            }
            // Set on every bind because a recycled view may still carry the id of the bin it last
            // showed.
            v.Id = item.Id;

            holder = (BinViewHolder)v.Tag;

            var filtered = false;
            if (filteredIds != null)
            {
                if (filteredIds.Contains(item.Id))
                {
                    filtered = true;
                }
            }

            // Code "B1" with description "North" gives "B1: North"; an empty description leaves
            // "B1"; an empty code gives just "North".
            var binName = item.Code;

            if (!string.IsNullOrEmpty(item.Description))
            {
                binName = binName + ": " + item.Description;
            }
            if (string.IsNullOrEmpty(item.Code))
            {
                binName = item.Description;
            }
            // With the crop module the label reads as variety/generation/grade and the value is
            // Generation, otherwise Grade. Multi-crop bins get an empty value, which hides the
            // grade line, and multi-grade bins get the multiple-grades text.
            var cropOrGradeTxt = cropModule ? context.GetString(Resource.String.str_bool_txt____varietygenerationgrade) : context.GetString(Resource.String.str_bool_txt___grade);
            var gradeSelected = item.IsMultipleCrops ? string.Empty : item.IsMultipleGrade ? context.GetString(Resource.String.str_generic_txt___multiple_grades_or_generations) : cropModule ? item.Generation : item.Grade;
            var gradeQualityTxt = string.IsNullOrEmpty(gradeSelected) ? string.Empty : cropOrGradeTxt + ": " + gradeSelected;
            holder.Bind(binName, item.TransactionsCrop, item.PercentageFull, item.ConvertedCurrentInv, item.TotalCapacity, item.CapacityUnits, filtered, item.BushelToTonne, gradeQualityTxt, context);

            return v;
        }

        private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null)
                ItemWasChecked((CheckBox)sender);
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            // Groups have no numeric id, so the title's hash stands in; titles are unique within
            // ItemGroups because RefreshData merges bins with equal titles.
            return ItemGroups[groupPosition].Title.GetHashCode();
        }

        public override Android.Views.View GetGroupView(int groupPosition, bool isExpanded, Android.Views.View convertView, ViewGroup parent)
        {
            var v = convertView;
            var item = ItemGroups[groupPosition];

            BinGroupViewHolder holder;

            if (v == null)
            {
                v = context.LayoutInflater.Inflate(Resource.Layout.bin_group_item, null);

                holder = new BinGroupViewHolder();
                holder.Initialize(v, FontToUse);
                v.Tag = holder;
            }
            holder = (BinGroupViewHolder)v.Tag;
            // Math.Round on a decimal rounds halves to even, and n0 adds group separators, so a
            // total of 1234.6 in "MT" shows as "1,235 MT".
            holder.Bind(item.Title, item.isTotal, string.Format("{0:n0}", Math.Round(item.Total)) + " " + item.Unit);

            return v;
        }

 
        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            
            // Ids are stored as int, so the long child id is narrowed before the lookup.
            if (filteredIds != null)
            {
                if (filteredIds.Contains(Convert.ToInt32(GetChildId(groupPosition, childPosition))))
                {
                    return false;
                }
            }

            return true;
        }

        public override int GroupCount
        {
            get { return ItemGroups.Count; }
        }

        public override bool HasStableIds
        {
            // True because child ids are bin ids and group ids come from group titles.
            get { return true; }
        }

        public void RefreshData()
        {
            if (items == null)
            {
                return;
            }

            var groups = new List<BinSearchGroupViewModel>();

            // Always placed at index 0 so bins with no grouping value can be added to groups[0];
            // it is removed later if it stays empty.
            var blankGroup = new BinSearchGroupViewModel("");
            groups.Add(blankGroup);

            // Only groupProperty is used in the loop; it is read from each bin via GetValue.
            var groupProperty = typeof(FarmBinDetailViewModel).GetProperty(GroupedProperty);
            var groupPropertyIsNum = IsNumeric(groupProperty);
            var groupPropertyIsDateTime = IsDateTime(groupProperty);

            if (!string.IsNullOrEmpty(SortedProperty))
            {
                var sortProperty = typeof(FarmBinDetailViewModel).GetProperty(SortedProperty);
                var sortPropertyIsNum = IsNumeric(sortProperty);
                var sortPropertyIsDateTime = IsDateTime(sortProperty);
            }

            foreach (var item in items)
            {
                var tmp = groupProperty.GetValue(item);

                var result = false;

                // result is true when the bin has a crop code, or has none while the preset filter
                // is off; only those bins are tested against CropFilterValue, and the rest are
                // listed without a check.
                if (string.IsNullOrEmpty(item.CropCodeString))
                {
                    if (!ViewModelBag.PresetFilterOnBinList)
                        result = true;
                }
                else
                {
                    result = true;
                }

                if (!result || CropFilterValue == null || CropFilterValue.IsFilterMatched(item))
                {
                    // A null or whitespace value puts the bin in the blank group; any other value
                    // becomes a group title via ToString.
                    if (tmp != null && !string.IsNullOrWhiteSpace(tmp.ToString()))
                    {
                        var group = tmp.ToString();
                        if (groups.Count > 0)
                        {
                            // Finds the group with this exact title or creates and appends one, so
                            // bins with equal values share a group.
                            var x = groups.FirstOrDefault(g => g.Title == group);

                            if (x == null)
                            {
                                x = new BinSearchGroupViewModel(group);
                                groups.Add(x);
                            }
                            x.Items.Add(item);
                            //check total
                            if (item.CropTypeId != null)
                            {
                                if (item.CropTypeId != 0)
                                {
                                    // The bin was just added to x, so this search for the first
                                    // bin with a non-zero crop type always finds at least that
                                    // bin; its unit is the group's reference unit.
                                    int? idx = null;
                                    for (var i = 0; i < x.Items.Count; i++)
                                    {
                                        if (x.Items[i].CropTypeId != null)
                                        {
                                            if (x.Items[i].CropTypeId != 0)
                                            {
                                                idx = i;
                                                break;
                                            }
                                        }
                                    }

                                    // A missing unit on either bin skips only the total; the bin
                                    // is already in the group.
                                    if(idx == null || string.IsNullOrEmpty(x.Items[idx.Value].CapacityUnits) || string.IsNullOrEmpty(item.CapacityUnits))
                                        continue;

                                    // Units match ignoring case: bins of 10 "MT" and 5 "mt" give
                                    // Total 15 in "MT"; a later "bu" bin clears isTotal, so the
                                    // header shows "- - -".
                                    if (x.Items[idx.Value].CapacityUnits.ToLower() == item.CapacityUnits.ToLower())
                                    {
                                        x.Total += item.ConvertedCurrentInv;
                                        x.Unit = x.Items[idx.Value].CapacityUnits;
                                    }
                                    else
                                    {
                                        x.isTotal = false; // different units
                                    }
                                }
                                else
                                {
                                    // Bins without a crop type only set the unit label while the
                                    // group has no crop bin, and add nothing to the total.
                                    if (!x.Items.Any(i => i.CropTypeId != null && i.CropTypeId != 0))
                                        x.Unit = item.CapacityUnits;
                                }
                            }
                            else
                            {
                                if (!x.Items.Any(i => i.CropTypeId != null && i.CropTypeId != 0))
                                    x.Unit = item.CapacityUnits;
                            }
                        }
                    }
                    else
                    {
                        // In the blank group the reference unit is that of its first bin, whatever
                        // its crop type.
                        groups[0].Items.Add(item);
                        if (item.CropTypeId != null)
                        {
                            if (item.CropTypeId != 0)
                            {
                                if (string.IsNullOrEmpty(groups[0].Items[0].CapacityUnits) || string.IsNullOrEmpty(item.CapacityUnits))
                                    continue;

                                if (groups[0].Items[0].CapacityUnits.ToLower() == item.CapacityUnits.ToLower())
                                {
                                    groups[0].Total += item.ConvertedCurrentInv;
                                    groups[0].Unit = groups[0].Items[0].CapacityUnits;
                                }
                                else
                                {
                                    groups[0].isTotal = false; // different units
                                }
                            }
                        }
                    }
                }
            }

            // Walks backwards so RemoveAt does not shift indexes still to be checked.
            for (var idx = groups.Count - 1; idx >= 0; idx--)
            {
                if (groups[idx].Items.Count == 0)
                    groups.RemoveAt(idx);
            }

            // ItemGroups holds the same group objects as groups, so the Items reordering below
            // also reaches ItemGroups.
            ItemGroups = groups.OrderBy("Title").ToList();

            foreach (var group in groups)
            {
                group.Items = group.Items.OrderBy("Code").ToList();
            }
            // A farm with no company id is checked as company 0.
            cropModule = ModuleAccessView.CheckCompanyAccess("MDL-CROP-GRADE", ViewModelBag.GetCurrentFarm().CmpId ?? 0);
        }

        /// <summary>
        /// True for int, decimal, double and float and their nullable forms; a null prop throws.
        /// </summary>
        bool IsNumeric(PropertyInfo prop)
        {
            if (prop.PropertyType == typeof(int?) || prop.PropertyType == typeof(decimal?) ||
                prop.PropertyType == typeof(double?) || prop.PropertyType == typeof(float?))
            {
                return true;
            }
            else if (prop.PropertyType == typeof(int) || prop.PropertyType == typeof(decimal) ||
                prop.PropertyType == typeof(double) || prop.PropertyType == typeof(float))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True for DateTime and DateTime?; a null prop throws.
        /// </summary>
        bool IsDateTime(PropertyInfo prop)
        {
            if (prop.PropertyType == typeof(DateTime?) || prop.PropertyType == typeof(DateTime))
            {
                return true;
            }
            return false;
        }    

        /// <summary>
        /// Holds the title and total text views of a group header row.
        /// </summary>
        class BinGroupViewHolder : Java.Lang.Object
        {
            TextView txtInfo1, txtInfo2;

            public void Initialize(View view, string fontToUse)
            {
                txtInfo1 = view.FindViewById<TextView>(Resource.Id.txt_1);
                txtInfo2 = view.FindViewById<TextView>(Resource.Id.txt_2);
            }

            /// <summary>
            /// When isTotal is false the bins used different units, so a placeholder replaces the
            /// sum.
            /// </summary>
            public void Bind(string title, bool isTotal, string other) //other: TotalTonne or Undefined
            {
                txtInfo1.Text = title;
                if (isTotal)
                {
                    txtInfo2.Text = other;
                }
                else
                {
                    txtInfo2.Text = "- - -";
                }
            }
        }

        /// <summary>
        /// Caches a bin row's views and its layout background so recycled rows can be rebound
        /// cheaply.
        /// </summary>
        class BinViewHolder : Java.Lang.Object
        {
            View view;

            TextView txtBinName, txtCrop, txtCurrentInv, txtCurrentInvUnit, txtProgress, txtCapacityInv, txtCapacityInvUnit, txtAvailInv, txtAvailInvUnit, txtGradeQuality;
            RadialProgressBar rpbProgress;
            Drawable defaultBackground;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd)
            {
                this.view = view;
                // Saved so a row greyed out for a filtered bin can get its own background back
                // when reused.
                defaultBackground = view.Background;

                txtBinName = view.FindViewById<TextView>(Resource.Id.binname);
                txtBinName.SetFont(fontToUse);

                txtCrop = view.FindViewById<TextView>(Resource.Id.crop);
                txtCrop.SetFont(fontToUse);

                txtCurrentInv = view.FindViewById<TextView>(Resource.Id.current_inv_value);
                txtCurrentInv.SetFont(fontToUse);

                txtCurrentInvUnit = view.FindViewById<TextView>(Resource.Id.current_inv_unit);
                txtCurrentInvUnit.SetFont(fontToUse);

                txtCapacityInv = view.FindViewById<TextView>(Resource.Id.capacity_inv_value);
                txtCapacityInv.SetFont(fontToUse);

                txtCapacityInvUnit = view.FindViewById<TextView>(Resource.Id.capacity_inv_unit);
                txtCapacityInvUnit.SetFont(fontToUse);

                txtAvailInv = view.FindViewById<TextView>(Resource.Id.available_inv_value);
                txtAvailInv.SetFont(fontToUse);

                txtAvailInvUnit = view.FindViewById<TextView>(Resource.Id.available_inv_unit);
                txtAvailInvUnit.SetFont(fontToUse);

                txtGradeQuality = view.FindViewById<TextView>(Resource.Id.grade_quality);
                txtGradeQuality.SetFont(fontToUse);

                rpbProgress = view.FindViewById<RadialProgressBar>(Resource.Id.rpbProgress);
                txtProgress = view.FindViewById<TextView>(Resource.Id.txtProgress);
            }

            public void Bind(string binName, string crop, int percentFull, decimal currentInv, decimal? capacity, string unit, bool filtered, decimal bushelToTonne, string grade, Activity context)
            {
                txtBinName.Text = binName;
                txtCrop.Text = crop;

                // Whole numbers with group separators by default; MT, T and Troughs (any case)
                // keep up to three decimals, so 12.3456 shows as "12.346" and zero shows as "0".
                var formatDecimal = "###,###,###";

                if (string.Equals(unit, "MT", StringComparison.OrdinalIgnoreCase) || string.Equals(unit, "T", StringComparison.OrdinalIgnoreCase) || string.Equals(unit, "Troughs", StringComparison.OrdinalIgnoreCase))
                    formatDecimal = "###,###,##0.###";

                // Bushel bins without a bushel-to-tonne factor show Undefined for current and
                // available inventory with blank units; capacity is still shown.
                if (unit == context.GetString(Resource.String.str_FarmBinDetail_txtUnit_Bushels) && bushelToTonne == 0)
                {
                    txtCurrentInv.Text = context.GetString(Resource.String.str_FarmBinDetail_txtUnit_Undefined);
                    txtCurrentInvUnit.Bind("");
                    txtCapacityInv.Text = capacity.GetValueOrDefault().ToString(formatDecimal);
                    txtAvailInv.Text = context.GetString(Resource.String.str_FarmBinDetail_txtUnit_Undefined);
                    txtAvailInvUnit.Bind("");
                }
                else
                {
                    txtCurrentInvUnit.Bind(unit);
                    txtAvailInvUnit.Bind(unit);
                    txtCapacityInv.Text = capacity.GetValueOrDefault().ToString(formatDecimal);
                    txtCurrentInv.Text = currentInv.ToString(formatDecimal);
                    // Available is capacity minus current, with a missing capacity counted as 0.
                    txtAvailInv.Text = (capacity.GetValueOrDefault() - currentInv).ToString(formatDecimal);
                }
                txtCapacityInvUnit.Bind(unit);

                // filter state
                rpbProgress.Progress = percentFull;
                txtProgress.Text = percentFull.ToString() + "%";

                // Filtered bins are greyed out; others get the layout's own background back.
                if (filtered)
                {
                    view.Background = new ColorDrawable(Color.Gray);
                }
                else
                {
                    view.Background = defaultBackground;
                }

                // An empty grade text hides the line so it takes no space in the row.
                if (!string.IsNullOrEmpty(grade))
                {
                    txtGradeQuality.Visibility = ViewStates.Visible;
                    txtGradeQuality.Text = grade;
                }
                else
                {
                    txtGradeQuality.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// BIN Group item, includes Total Summary item
        /// </summary>
        public class BinSearchGroupViewModel
        {
            public string Title { get; set; }
            public decimal Total { get; set; }
            public string Unit { get; set; }
            public bool isTotal { get; set; }
            public List<FarmBinDetailViewModel> Items { get; set; }

            /// <summary>
            /// A new group starts with no bins, a zero total, "lb" as its unit and isTotal true
            /// until RefreshData finds mixed units.
            /// </summary>
            public BinSearchGroupViewModel(string title)
            {
                Title = title;
                Unit = "lb";
                Items = new List<FarmBinDetailViewModel>();
                isTotal = true;
            }
        }
    }
}    
