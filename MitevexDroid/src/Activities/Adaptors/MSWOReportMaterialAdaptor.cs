/*
 * Builds a one-group expandable summary of the materials used in a multi-session work order
 * report. The constructor and RefeshData sort four material lists into a dictionary keyed by
 * localized category title, and keep a running row count that GetGroupView shows in the single
 * header row. Expanding that header yields two children. The first is a cost row built from the
 * first summary view model. The second is a nested ExpandableListView driven by
 * MSWOReportMultiLevelMaterialAdaptor over the same dictionary, with every inner group expanded.
 * This adaptor also handles group clicks on that nested list so the list's height can be
 * recomputed.
 */
using System;
using System.Collections.Generic;
using AndroidX.Core.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using static Mitevex.Core.ViewModel.SummaryViewModel;
using Android.App;
using Mitevex.Core;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class MSWOReportMaterialAdaptor : BaseExpandableListAdapter, ExpandableListView.IOnGroupClickListener
    {
        public string FontToUse = "OpenSans-Regular.ttf";
        private Activity context;
        /// <summary>
        /// Holds the nested list created by the latest GetChildView call for child 1. It is null
        /// until that child is first built and is replaced each time the child is rebuilt.
        /// </summary>
        ExpandableListView MaterialSecondLevelListView;
        List<MultiSessionSummaryDetailViewModel> Materials;
        /// <summary>
        /// Counts the material rows shown across categories. Chemicals contribute one fewer than
        /// their list length because the inner adaptor draws the first chemical entry as a
        /// spray-volume row rather than a product.
        /// </summary>
        private int materialCount;
        private bool isCostComponentEnabled;
        /// <summary>
        /// Keys are localized category titles from string resources, and the inner adaptor compares
        /// keys with the same resource strings to decide how each group's rows are drawn.
        /// </summary>
        Dictionary<string, List<MaterialDetails>> MaterialSummary = new Dictionary<string, List<MaterialDetails>>();

        public MSWOReportMaterialAdaptor(Activity context, List<MaterialDetails> ChemicalsList, List<MaterialDetails> FertilizerList, List<MaterialDetails> SeedList, List<MaterialDetails> WaterList, List<MultiSessionSummaryDetailViewModel> Materials)
        {
            this.context = context;
            RefeshData(ChemicalsList, FertilizerList, SeedList, WaterList, Materials);
        }

        /// <summary>
        /// Rebuilds the dictionary and the count from scratch and rereads the cost access flag.
        /// Empty lists are skipped, so they produce no inner group. Example: chemicals 3,
        /// fertilizer 2, seed 0 and water 1 give three groups and materialCount 2 + 2 + 1 = 5.
        /// Nothing here notifies the list that the data changed.
        /// </summary>
        internal void RefeshData(List<MaterialDetails> ChemicalsList, List<MaterialDetails> FertilizerList, List<MaterialDetails> SeedList, List<MaterialDetails> WaterList, List<MultiSessionSummaryDetailViewModel> Materials)
        {
            isCostComponentEnabled = AccessCheckHelper.CostComponentsAccessEnabled;

            // Clearing first is required because Dictionary.Add throws on a key that is already
            // present, which would happen on a second refresh.
            MaterialSummary.Clear();
            materialCount = 0;
            if (ChemicalsList.Count > 0)
            {
                MaterialSummary.Add(context.GetString(Resource.String.title_chemical), ChemicalsList);
                // The minus one skips the chemical list's first entry, which the inner adaptor
                // renders as the spray-volume row.
                materialCount += ChemicalsList.Count - 1;
            }
            if (FertilizerList.Count > 0)
            {
                MaterialSummary.Add(context.GetString(Resource.String.title_fertilizer), FertilizerList);
                materialCount += FertilizerList.Count;
            }
            if (SeedList.Count > 0)
            {
                MaterialSummary.Add(context.GetString(Resource.String.title_seed), SeedList);
                materialCount += SeedList.Count;
            }

            if (WaterList.Count > 0)
            {
                MaterialSummary.Add(context.GetString(Resource.String.title_water), WaterList);
                materialCount += WaterList.Count;
            }

            this.Materials = Materials;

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
            // Two children when there is a summary entry: child 0 shows the first entry's total
            // cost and child 1 inflates the full nested list.
            return Materials.Count == 0 ? 0 : 2;
        }

        public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            // convertView is effectively not reused, because both branches inflate a fresh layout
            // and the two children use different layouts.
            View vi = convertView;

            if (childPosition == 0)
            {
                vi = context.LayoutInflater.Inflate(Resource.Layout.listcell_material_singlelevel_woreport, null);
                TextView TotalCost = vi.FindViewById<TextView>(Resource.Id.tvValue);
                var llCostHeader = vi.FindViewById<LinearLayout>(Resource.Id.listcell_material_singlelevel_woreport_llheader);
                TotalCost.SetFont(FontToUse);
                llCostHeader.Visibility = ViewStates.Gone;
                // Only the first view model's total is shown. GetChildrenCount returns 0 when
                // Materials is empty, so this index is only reached with at least one entry.
                TotalCost.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + Materials[childPosition].TotalCost.ToString("N") + " / " + ViewModelBag.GetAreaUnit();
                if(!isCostComponentEnabled)
                    vi.FindViewById<TextView>(Resource.Id.tvValueCurrency).Visibility = ViewStates.Gone;
            }
            else
            {
                vi = context.LayoutInflater.Inflate(Resource.Layout.listcell_reportsummarymaterial_second_level, null);
                MaterialSecondLevelListView = vi.FindViewById<ExpandableListView>(Resource.Id.MaterialSecondLevelListView);
                // A new inner adaptor is built over the shared dictionary each time this child is
                // drawn, so it reflects the latest RefeshData.
                MaterialSecondLevelListView.SetAdapter(new MSWOReportMultiLevelMaterialAdaptor(context, MaterialSummary));
                for (var i = 0; i < MaterialSecondLevelListView.ExpandableListAdapter.GroupCount; i++)
                {
                    MaterialSecondLevelListView.ExpandGroup(i);
                }
                BitmapUtils.SetExpandableGroupIndicator(context, MaterialSecondLevelListView, Resource.Drawable.expandable_group_indicator, true);
                // Clicks on the inner groups are routed back to OnGroupClick in this adaptor.
                MaterialSecondLevelListView.SetOnGroupClickListener(this);
                ActivityHelper.SetExpandableListViewIndicatorBounds(context, MaterialSecondLevelListView);
                // The nested list itself, not the layout that wrapped it, is returned as the child
                // row.
                vi = MaterialSecondLevelListView;
            }



            return vi;
        }

        /// <summary>
        /// Recomputes the nested list's height for the clicked group. Returning false lets
        /// ExpandableListView carry out its default expand or collapse.
        /// </summary>
        public bool OnGroupClick(ExpandableListView parent, View clickedView, int groupPosition, long id)
        {
            ActivityHelper.SetExpandableListViewHeight(parent, groupPosition);
            return false;
        }




        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return 0;
        }

        public override Android.Views.View GetGroupView(int groupPosition, bool isExpanded, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            View vi = convertView;

            if (vi == null)
            {
                vi = context.LayoutInflater.Inflate(Resource.Layout.listcell_material_woreport_header, null);
            }

            TextView txtTitle = vi.FindViewById<TextView>(Resource.Id.tvTitle);
            txtTitle.SetFont(FontToUse);
            vi.FindViewById<TextView>(Resource.Id.txtSummaryItemCategoryUnit).Visibility = ViewStates.Gone;
            TextView txtValue = vi.FindViewById<TextView>(Resource.Id.txtValue);
            txtValue.SetFont(FontToUse);
            txtTitle.Text = context.GetString(Resource.String.label_totalcost);
            txtTitle.SetFont(FontToUse);
            txtTitle.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.WOGreenColor));
            // The header value is the row count computed in RefeshData, not a currency amount.
            txtValue.Text = materialCount.ToString();
            txtValue.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.WOGreenColor));
            vi.SetBackgroundColor(new Color(ContextCompat.GetColor(context, Resource.Color.Beige1)));

            return vi;

        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        // returns number of groups
        public override int GroupCount
        {
            get
            {
                // One header row holds both children.
                return 1;
            }

        }

        public override bool HasStableIds
        {
            get { return true; }
        }

        /// <summary>
        /// Returns null until child 1 has been drawn at least once.
        /// </summary>
        internal ExpandableListView GetChildListView()
        {
            return MaterialSecondLevelListView;
        }
    }
}
