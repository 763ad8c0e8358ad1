/*
 * Shows a summary of the work orders whose ids are in ViewModelBag.SelectedWorkOrderIds.
 * FillWOSummary loads one SessionViewModel per id and aggregates them into a SummaryViewModel.
 * ReLoadScreen then shows a section for each kind of content (area and cost, liquid volumes,
 * chemicals, seed, fertilizer, water, tank mixes) and hides any section with nothing to show. A
 * field list with a select-all check box changes the selected ids and rebuilds the summary.
 * Tapping a product row opens a details dialog, and a menu item emails the selected work orders.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using System.Linq;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using AndroidX.Core.Content;
using Braverix.CoreUi;
using static Mitevex.Core.ViewModel.SummaryViewModel;

namespace Mitevex.Droid.Activities.WorkOrder
{
    /// <summary>
    /// Because orientation and screen-size changes are declared as handled here, Android keeps this
    /// instance on rotation instead of recreating it, so the loaded sessions, selections and
    /// adaptors in the fields survive.
    /// </summary>
    [Activity(Label = "@string/workOrderSummary", ParentActivity = typeof(WorkOrderListActivity), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class WorkOrderSummaryActivity : MitevexActivity, ExpandableListView.IOnGroupClickListener
    {
        /// <summary>
        /// Holds one loaded SessionViewModel per selected work order id. FillWOSummary rebuilds it,
        /// and ShowWorkOrderEmailOption and StartEmail read it.
        /// </summary>
        List<SessionViewModel> Sessions = new List<SessionViewModel>();
        /// <summary>
        /// Only GetData fills this list, from the fields of the first summary. Later reloads
        /// replace summaryView but not this list, so the field list keeps every field even after
        /// some are deselected. The IsSelected flags used by StartEmail live on these copies.
        /// </summary>
        List<FieldDetails> SummaryFields = new List<FieldDetails>();

        TextView tvTotalArea, tvActivityArea;
        TextView tvTotalCostPerArea;
        TextView tvSprayVolume;
        TextView tvTotalVolume;
        TextView tvCarrierVolume;
        TextView tvTotalSeed;
        TextView tvTotalChemical;
        TextView tvTotalFertilizer;

        TextView tvSummaryTitle;
        TextView tvLiquidTitle;
        TextView tvTotalWater;

        LinearLayout llSummary;
        LinearLayout llLiquidSummary;
        LinearLayout llSeed;
        LinearLayout llFertilizer;
        LinearLayout llChemical;
        LinearLayout llTotalSeed;
        LinearLayout llTotalFertilizer;
        LinearLayout llTotalChemical;
        LinearLayout llDisplayTankMix;
        LinearLayout llWater;
        LinearLayout llTotalWater;

        ListView lvChemical;
        ListView lvSeed;
        ListView lvNoTankFertilizer;
        ListView lvFields;
        ListView lvDisplayTankMix;
        ListView lvDisplayTMIngrediants;
        ListView lvWater;
        ExpandableListView lvTankFertilizer;

        /// <summary>
        /// Null until FillWOSummary first runs. Every FillWOSummary call replaces it with a fresh
        /// aggregate, so adaptors built from its lists must be rebuilt afterwards.
        /// </summary>
        SummaryViewModel summaryView;
        string areaUnit = string.Empty;

        WorkOrderSummaryAdaptor SeedsAdaptor;
        WorkOrderSummaryAdaptor PesticidesAdaptor;
        WorkOrderSummaryAdaptor NoTankFertilizerAdaptor;
        WorkOrderSummaryAdaptor DisplayTankMixesAdaptor;
        WorkOrderSummaryAdaptor WatersAdaptor;
        WorkOrderGroupSummaryAdaptor TankFertilizerAdaptor;
        WorkOrderSummaryFieldListAdaptor FieldListAdaptor;
        /// <summary>
        /// Flat list of the ingredients of every displayed tank mix. Its order matches the rows of
        /// lvDisplayTMIngrediants, so a row position indexes it directly.
        /// </summary>
        List<TankMixIngredientViewModel> tankMixIngrediants = new List<TankMixIngredientViewModel>();
        /// <summary>
        /// Item lists of the grouped tank fertilizers in group order.
        /// lvSummaryTankFertilizerItemClick indexes it first by group position, then by child
        /// position.
        /// </summary>
        List<List<MaterialDetails>> TankFertilizerItems;

        private CheckBox cbField;

        public WorkOrderSummaryActivity()
        {
            Threadit = false;
        }

        /// <summary>
        /// Constructor used by the Xamarin runtime when it wraps an existing Java instance; it adds
        /// no setup of its own.
        /// </summary>
        public WorkOrderSummaryActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            // Inflates the summary layout and keeps the root view. Later lookups such as cbField
            // and viewTankFertilizer go through it.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.activity_work_order_summary);

            tvTotalArea = FindViewById<TextView>(Resource.Id.tvTotalArea);
            tvActivityArea = FindViewById<TextView>(Resource.Id.tvActivityArea);
            tvTotalCostPerArea = FindViewById<TextView>(Resource.Id.tvTotalCostPerArea);
            tvSprayVolume = FindViewById<TextView>(Resource.Id.tvSprayVolume);
            tvTotalVolume = FindViewById<TextView>(Resource.Id.tvTotalVolume);
            tvCarrierVolume = FindViewById<TextView>(Resource.Id.tvCarrierVolume);
            tvTotalChemical = FindViewById<TextView>(Resource.Id.tvTotalChemical);
            tvTotalSeed = FindViewById<TextView>(Resource.Id.tvTotalSeed);
            tvTotalFertilizer = FindViewById<TextView>(Resource.Id.tvTotalFertilizer);
            tvTotalWater = FindViewById<TextView>(Resource.Id.tvTotalWater);
            tvSummaryTitle = FindViewById<TextView>(Resource.Id.tvSummaryTitle);
            tvLiquidTitle = FindViewById<TextView>(Resource.Id.tvLiquidTitle);

            // Each list gets its row-click handler here. lvFields gets none because field
            // selection arrives through the adaptor's ItemSelected callback set in Bind.
            lvChemical = ActivityHelper.HookUpListView(view, lvSummaryPesticideItemClick, null, Resource.Id.lvChemical);
            lvSeed = ActivityHelper.HookUpListView(view, lvSummarySeedItemClick, null, Resource.Id.lvSeed);
            lvNoTankFertilizer = ActivityHelper.HookUpListView(view, lvSummaryFertilizerItemClick, null, Resource.Id.lvNoTankFertilizer);
            lvFields = ActivityHelper.HookUpListView(view, null, null, Resource.Id.lvFields);
            lvTankFertilizer = ActivityHelper.HookUpExpandableListView(view, lvSummaryTankFertilizerItemClick, null, Resource.Id.lvTankFertilizer);
            lvDisplayTankMix = ActivityHelper.HookUpListView(view, lvDisplayTankMixItemClick, null, Resource.Id.lvDisplayTankMix);
            lvDisplayTMIngrediants = ActivityHelper.HookUpListView(view, lvDisplayTMIngrediantsItemClick, null, Resource.Id.lvDisplayTMIngrediants);
            lvWater = ActivityHelper.HookUpListView(view, lvSummaryWaterItemClick, null, Resource.Id.lvWater);

            llSummary = FindViewById<LinearLayout>(Resource.Id.llSummary);
            llLiquidSummary = FindViewById<LinearLayout>(Resource.Id.llLiquidSummary);
            llSeed = FindViewById<LinearLayout>(Resource.Id.llSeed);
            llFertilizer = FindViewById<LinearLayout>(Resource.Id.llFertilizer);
            llChemical = FindViewById<LinearLayout>(Resource.Id.llChemical);
            llTotalSeed = FindViewById<LinearLayout>(Resource.Id.llTotalSeed);
            llTotalFertilizer = FindViewById<LinearLayout>(Resource.Id.llTotalFertilizer);
            llTotalWater = FindViewById<LinearLayout>(Resource.Id.llTotalWater);
            llTotalChemical = FindViewById<LinearLayout>(Resource.Id.llTotalChemical);
            llDisplayTankMix = FindViewById<LinearLayout>(Resource.Id.llDisplayTankMix);
            llWater = FindViewById<LinearLayout>(Resource.Id.llWater);
            cbField = view.FindViewById<CheckBox>(Resource.Id.cbField);

            // The box is checked before the handler is attached, so this initial state does not
            // trigger cbPath_CheckedChange and a rebuild.
            cbField.Checked = true;
            cbField.CheckedChange += cbPath_CheckedChange;
            view.FindViewById<TextView>(Resource.Id.tvFieldTitle).Text = FieldTranslationHelper.TranslateFieldString("fieldListTitle", this);


            // Tints the check box to match the active theme, with one colour for CFTheme and
            // another for every other theme.
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.CFTheme))
            {
                cbField.ButtonTintList = ContextCompat.GetColorStateList(this, Resource.Color.cf_theme_highlight_color);
            }
            else
            {
                cbField.ButtonTintList = ContextCompat.GetColorStateList(this, Resource.Color.mf_theme_base_background_color);
            }


            ActivityHelper.SetTypeFace(tvSummaryTitle, typeface: null, style: TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(tvLiquidTitle, typeface: null, style: TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(tvTotalChemical, typeface: null, style: TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(tvTotalSeed, typeface: null, style: TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(tvTotalFertilizer, typeface: null, style: TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(tvTotalWater, typeface: null, style: TypefaceStyle.Bold);

            // Records the opening of the summary with the ids selected at that moment.
            WorkOrderAnalytics.OpenWorkOrderSummary(ViewModelBag.SelectedWorkOrderIds);

        }

        public override void GetData()
        {
            // Must come first, because the loop below reads summaryView.Fields, which
            // FillWOSummary creates.
            FillWOSummary();
            SummaryFields.Clear();
            foreach (var field in summaryView.Fields)
            {
                FieldDetails fd = field.Clone();
                SummaryFields.Add(fd);
            }
            areaUnit = ViewModelBag.GetAreaUnit();
            VerifyAccessTypeForCost();
        }

        public override void Bind()
        {
            // Needs summaryView, SummaryFields and areaUnit from GetData. When no fields exist,
            // the field list keeps its old adaptor, if any.
            ReLoadScreen();

            if (SummaryFields.Count > 0)
            {
                FieldListAdaptor = new WorkOrderSummaryFieldListAdaptor(this, SummaryFields);
                // Selecting a row in the field list calls back into ItemSelected, which reloads
                // the summary for the new selection.
                FieldListAdaptor.ItemSelected = ItemSelected;
                lvFields.Adapter = FieldListAdaptor;
                ActivityHelper.SetListViewHeightBasedOnChildren(lvFields);
            }
        }

        /// <summary>
        /// The refresh hooks do nothing here. The screen is only rebuilt through ItemSelected and
        /// cbPath_CheckedChange.
        /// </summary>
        public override void Refresh()
        {
        }
        public override void GetRefreshableData()
        {
        }
        public override void ReBind()
        {
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The Up/Home button simply closes this activity.
                case global::Android.Resource.Id.Home:
                    Finish();
                    return true;
                case Resource.Id.workorder_email:
                    StartEmail();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// e.Position indexes the same Seeds list that ReLoadScreen gave to SeedsAdaptor, so row
        /// and item line up as long as ReLoadScreen ran after the last FillWOSummary.
        /// </summary>
        void lvSummarySeedItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            MaterialDetails materialDetails = summaryView.Seeds[e.Position];

            ShowDialog(materialDetails, showActiveIngredients: false);
        }

        /// <summary>
        /// Only pesticide rows ask the dialog to list active ingredients.
        /// </summary>
        void lvSummaryPesticideItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            MaterialDetails materialDetails = summaryView.Pesticides[e.Position];

            ShowDialog(materialDetails, showActiveIngredients: true);
        }

        void lvSummaryFertilizerItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            MaterialDetails materialDetails = summaryView.Fertilizers[e.Position];

            ShowDialog(materialDetails, showActiveIngredients: false);
        }

        /// <summary>
        /// The expandable list reports group and child positions, and these index
        /// TankFertilizerItems in the same order the adaptor was given.
        /// </summary>
        void lvSummaryTankFertilizerItemClick(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            MaterialDetails materialDetails = TankFertilizerItems[e.GroupPosition][e.ChildPosition];

            ShowDialog(materialDetails, showActiveIngredients: false);
        }

        void lvDisplayTankMixItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            MaterialDetails materialDetails = summaryView.TankMixes[e.Position];

            ShowDialog(materialDetails, showActiveIngredients: false);
        }

        /// <summary>
        /// Ingredient rows pass no MaterialDetails, so ShowDialog takes its second branch and shows
        /// the ingredient itself.
        /// </summary>
        void lvDisplayTMIngrediantsItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            ShowDialog(null, false, tankMixIngrediants[e.Position]);
        }

        void lvSummaryWaterItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            MaterialDetails materialDetails = summaryView.Waters[e.Position];

            ShowDialog(materialDetails, showActiveIngredients: false);
        }

        /// <summary>
        /// Opens one details dialog in one of two modes: a MaterialDetails product, or a tank-mix
        /// ingredient when materialDetails is null. If both are null, nothing is shown.
        /// </summary>
        void ShowDialog(MaterialDetails materialDetails, bool showActiveIngredients, TankMixIngredientViewModel displayTankMixIngrediant = null )
        {
            if (materialDetails != null)
            {
                var productId = materialDetails.ProductId;
                var productDescription = materialDetails.MaterialName;

                List<ActiveIngridientViewModel> activeIngredients = null;
                if (showActiveIngredients)
                {
                    // Looks up active ingredients for this single product at its average rate and
                    // keeps those of the first returned model. If nothing comes back, the list
                    // stays null.
                    activeIngredients =  ProductActiveIngredientsViewModel.GetModelList(new List<ProductActiveIngredientsParameter> { new ProductActiveIngredientsParameter { Id = productId.Value, Description = productDescription, Rate = materialDetails.AverageRate } }).FirstOrDefault()?.ActiveIngredientViewModels;
                }
                var fragment = new DialogFragmentWorkOrderSummaryDetails(activeIngredients);

                // CorrectValues is called on the same MaterialDetails object that summaryView
                // holds, before the dialog receives it.
                materialDetails.CorrectValues();

                fragment.materialDetails = materialDetails;
                fragment.Title = materialDetails.MaterialName;
                fragment.CloseText = GetString(Resource.String.close_title);
                fragment.Show(this.FragmentManager, "dialog");
            }
            else if (displayTankMixIngrediant != null)
            {
                var fragment = new DialogFragmentWorkOrderSummaryDetails(null);
                fragment.displayTankMixInrediant = displayTankMixIngrediant;
                // The title comes from the first non-null source: the pesticide application, then
                // the first soil-placement product, then the water name. If none is present, no
                // title is set.
                if (displayTankMixIngrediant.PesticideApplication !=null)
                {
                    fragment.Title = displayTankMixIngrediant.PesticideApplication.DisplayValue1;
                }
                else if (displayTankMixIngrediant.SoilPlacementActual != null)
                {
                    fragment.Title = displayTankMixIngrediant.SoilPlacementActual.ActualApplications?.FirstOrDefault()?.ProductString;
                }
                else if (displayTankMixIngrediant.WaterViewModel != null)
                {
                    fragment.Title = displayTankMixIngrediant.WaterViewModel.Name;
                }
                fragment.CloseText = GetString(Resource.String.close_title);
                fragment.Show(this.FragmentManager, "dialog");
            }
        }

        void ReLoadScreen()
        {
            // Cost data is hidden when the cost component is off. Nothing in this method makes it
            // visible again.
            if (!isCostComponentEnabled)
            {
                FindViewById(Resource.Id.llCostPerAreaData).Visibility = ViewStates.Gone;
            }

            //WORK ORDER SUMMARY VOLUMES----------------------
            llSummary.Visibility = ViewStates.Gone;

            // The area and cost block needs at least one field. With a null TotalArea, tvTotalArea
            // keeps its previous text. For example, symbol "$", cost 12.5 and unit "ac" give "$
            // 12.5 /ac".
            if (summaryView.Fields.Count > 0)
            {
                llSummary.Visibility = ViewStates.Visible;

                if (summaryView.TotalArea.HasValue)
                {
                    tvTotalArea.Text = $"{summaryView.TotalArea.Value} {areaUnit}";
                }
                tvTotalCostPerArea.Text = $"{ViewModelBag.GetCurrentFarmCurrencySymbol()} {summaryView.TotalCostPerArea} " + "/" + areaUnit;
            }

            //WORK ORDER SUMMARY LIQUID----------------------
            llLiquidSummary.Visibility = ViewStates.Gone;
            FindViewById<LinearLayout>(Resource.Id.llActivityArea).Visibility = ViewStates.Gone;

            // Liquid volumes and activity area appear only for pesticides without tank mixes. When
            // tank mixes exist, their ingredients are listed in the tank-mix section instead.
            if (summaryView.Pesticides.Count > 0 && summaryView.TankMixes.Count == 0 )
            {
                llLiquidSummary.Visibility = ViewStates.Visible;
                FindViewById<LinearLayout>(Resource.Id.llActivityArea).Visibility = ViewStates.Visible;

                ActivityHelper.BindTextView(tvSprayVolume, summaryView.SprayVolume + " " + summaryView.SprayVolumeUnits);
                ActivityHelper.BindTextView(tvTotalVolume, summaryView.TotalVolume + " " + summaryView.TotalVolumeUnits);
                ActivityHelper.BindTextView(tvCarrierVolume, summaryView.CarrierVolume + " " + summaryView.CarrierVolumeUnits);
            }

            //WORK ORDER SUMMARY CHEMOCAL----------------------
            llChemical.Visibility = ViewStates.Gone;

            // The total row needs more than one pesticide and a known total. For example, 3
            // pesticides with total 12 and unit "gal" show "12 gal", while a single pesticide
            // never shows a total.
            if (summaryView.Pesticides.Count > 0 && summaryView.TankMixes.Count == 0)
            {
                llChemical.Visibility = ViewStates.Visible;
                PesticidesAdaptor = new WorkOrderSummaryAdaptor(this, summaryView.Pesticides);
                lvChemical.Adapter = PesticidesAdaptor;
                if (summaryView.Pesticides.Count > 1 && summaryView.TotalChemicalQuantity.HasValue)
                {
                    llTotalChemical.Visibility = ViewStates.Visible;
                    tvTotalChemical.Text = $"{summaryView.TotalChemicalQuantity.Value} {summaryView.TotalChemicalQuantityUnit}";
                }
                else
                {
                    llTotalChemical.Visibility = ViewStates.Gone;
                }

                ActivityHelper.SetListViewHeightBasedOnChildren(lvChemical);
            }

            //WORK ORDER SUMMARY SEED----------------------
            llSeed.Visibility = ViewStates.Gone;

            // Seed follows the same pattern as chemicals: the list appears when non-empty, and the
            // total appears only for more than one seed with a known quantity.
            if (summaryView.Seeds.Count > 0)
            {
                llSeed.Visibility = ViewStates.Visible;
                SeedsAdaptor = new WorkOrderSummaryAdaptor(this, summaryView.Seeds);
                lvSeed.Adapter = SeedsAdaptor;

                if (summaryView.Seeds.Count > 1 && summaryView.TotalSeedQuantity.HasValue)
                {
                    llTotalSeed.Visibility = ViewStates.Visible;
                    tvTotalSeed.Text = $"{summaryView.TotalSeedQuantity.Value} {summaryView.TotalSeedQuantityUnit}";
                }
                else
                {
                    llTotalSeed.Visibility = ViewStates.Gone;
                }

                ActivityHelper.SetListViewHeightBasedOnChildren(lvSeed);
            }

            //WORK ORDER SUMMARY FERTILIZER----------------------
            llFertilizer.Visibility = ViewStates.Gone;

            // Fertilizers appear only when there are no tank mixes. Plain fertilizers go in one
            // list and tank fertilizers in a grouped list beneath it.
            if (summaryView.Fertilizers.Count > 0 || summaryView.TankFertilizers.Count > 0)
            {
                if (summaryView.TankMixes.Count == 0 )
                {

                    llFertilizer.Visibility = ViewStates.Visible;

                    // All three parts are hidden first so that a part shown by an earlier reload
                    // does not stay visible once its data is gone.
                    lvNoTankFertilizer.Visibility = ViewStates.Gone;
                    lvTankFertilizer.Visibility = ViewStates.Gone;
                    llTotalFertilizer.Visibility = ViewStates.Gone;

                    if (summaryView.Fertilizers.Count > 0)
                    {
                        lvNoTankFertilizer.Visibility = ViewStates.Visible;
                        NoTankFertilizerAdaptor = new WorkOrderSummaryAdaptor(this, summaryView.Fertilizers);
                        lvNoTankFertilizer.Adapter = NoTankFertilizerAdaptor;

                        if (summaryView.Fertilizers.Count > 1 && summaryView.TotalFertilizerQuantity.HasValue)
                        {
                            llTotalFertilizer.Visibility = ViewStates.Visible;
                            tvTotalFertilizer.Text = $"{summaryView.TotalFertilizerQuantity.Value} {summaryView.TotalFertilizerQuantityUnit}";
                        }

                        ActivityHelper.SetListViewHeightBasedOnChildren(lvNoTankFertilizer);
                    }

                    if (summaryView.TankFertilizers.Count > 0)
                    {
                        // The separator view appears only when both the plain fertilizer list and
                        // the grouped tank list are shown.
                        if(summaryView.Fertilizers.Count > 0)
                        {
                            view.FindViewById(Resource.Id.viewTankFertilizer).Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            view.FindViewById(Resource.Id.viewTankFertilizer).Visibility = ViewStates.Gone;
                        }
                        lvTankFertilizer.Visibility = ViewStates.Visible;

                        // Group keys and item lists are taken from the same collection. Position i
                        // in groups therefore pairs with TankFertilizerItems[i].
                        var groups = summaryView.TankFertilizers.Keys.ToList();
                        TankFertilizerItems = summaryView.TankFertilizers.Values.ToList();
                        TankFertilizerAdaptor = new WorkOrderGroupSummaryAdaptor(this, TankFertilizerItems,
                            groups, summaryView.TotalTankFertilizerQuantityAndUnit);
                        lvTankFertilizer.SetAdapter(TankFertilizerAdaptor);
                        // All groups start expanded, and OnGroupClick keeps header taps from
                        // collapsing them.
                        ActivityHelper.ExpandExpandableListViewGroups(lvTankFertilizer);
                        ActivityHelper.SetListViewHeightBasedOnChildren(lvTankFertilizer);
                        lvTankFertilizer.SetOnGroupClickListener(this);
                    }

                }

            }
     
            // Water is shown whether or not tank mixes exist, with a total only for more than one
            // water item with a known quantity.
            llWater.Visibility = ViewStates.Gone;
            if (summaryView.Waters.Count > 0 )
            {
                llWater.Visibility = ViewStates.Visible;
                WatersAdaptor = new WorkOrderSummaryAdaptor(this, summaryView.Waters);
                lvWater.Adapter = WatersAdaptor;

                if (summaryView.Waters.Count > 1 && summaryView.TotalWaterQuantity.HasValue)
                {
                    llTotalWater.Visibility = ViewStates.Visible;
                    tvTotalWater.Text = $"{summaryView.TotalWaterQuantity.Value} {summaryView.TotalWaterQuantityUnit}";
                }
                else
                {
                    llTotalWater.Visibility = ViewStates.Gone;
                }

                ActivityHelper.SetListViewHeightBasedOnChildren(lvWater);
            }

            //DISPLAY TANK MIXES
            llDisplayTankMix.Visibility = ViewStates.Gone;

            // With tank mixes, the mixes are listed and then their ingredients are looked up by
            // each mix's ProductId (0 when null) and SessionId.
            if (summaryView.TankMixes.Count > 0)
            {
                llDisplayTankMix.Visibility = ViewStates.Visible;

                DisplayTankMixesAdaptor = new WorkOrderSummaryAdaptor(this, summaryView.TankMixes);
                lvDisplayTankMix.Adapter = DisplayTankMixesAdaptor;

                ActivityHelper.SetListViewHeightBasedOnChildren(lvDisplayTankMix);


                // Cleared first so that repeated reloads do not append the same ingredients again.
                tankMixIngrediants.Clear();
                foreach (var item in summaryView.TankMixes)
                {
                    tankMixIngrediants.AddRange(TankMixIngredientViewModel.GetAllByTankMixId(item.ProductId.GetValueOrDefault(), item.SessionId));
                }
                // The adapter is rebuilt even when no ingredients are found, so that
                // lvDisplayTMIngrediants never shows stale rows.
                if(tankMixIngrediants !=null)
                {
                    WorkOrderSummaryTMIngrediantsAdaptor DisplayTankMixesIngrediantAdaptor = new WorkOrderSummaryTMIngrediantsAdaptor(this, tankMixIngrediants);
                    lvDisplayTMIngrediants.Adapter = DisplayTankMixesIngrediantAdaptor;
                    ActivityHelper.SetListViewHeightBasedOnChildren(lvDisplayTMIngrediants);
                }

                ActivityHelper.SetTypeFace(view.FindViewById<TextView>(Resource.Id.tvDisplayTankMixTitle), typeface: null, style: TypefaceStyle.Bold);
            }
        }

        void FillWOSummary()
        {
            // Rebuilds the session list from the current selection, loading each id with Get. With
            // no ids selected, the summary is built from an empty list.
            Sessions.Clear();
            foreach (long SessionId in ViewModelBag.SelectedWorkOrderIds)
            {
                var vm = new SessionViewModel();
                vm.Get(SessionId);
                Sessions.Add(vm);
            }

            summaryView = new SummaryViewModel();
            summaryView.FillWOSummary(Sessions);


            // menu is null until OnCreateOptionsMenu has run. After that, the email item's
            // visibility follows the reloaded sessions and selection.
            menu?.FindItem(Resource.Id.workorder_email)?.SetVisible(ShowWorkOrderEmailOption);

        }

        /// <summary>
        /// Keeps the select-all box in step with the field list. No selected ids unchecks it, all
        /// fields selected checks it, and a partial selection (say 2 of 3) leaves it alone. If the
        /// box actually changes state, cbPath_CheckedChange also runs and reloads the screen.
        /// </summary>
        void ItemSelected(long SessionId)
        {
            if (ViewModelBag.SelectedWorkOrderIds.Count == 0)
            {
                cbField.Checked = false;
            }
            else if (ViewModelBag.SelectedWorkOrderIds.Count == SummaryFields.Count)
            {
                cbField.Checked = true;
            }

            FillWOSummary();

            ReLoadScreen();
        }

        /// <summary>
        /// Checking selects every field and sets the selected ids to all their SessionIds.
        /// Unchecking deselects every field and clears the ids. Setting cbField.Checked to its
        /// current value does not raise this event again.
        /// </summary>
        void cbPath_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                cbField.Checked = true;

                SummaryFields.ForEach(x => x.SetSelection(true));
                ViewModelBag.SelectedWorkOrderIds = SummaryFields.Select(x => x.SessionId).ToList();
            }
            else
            {
                cbField.Checked = false;

                SummaryFields.ForEach(x => x.SetSelection(false));
                ViewModelBag.SelectedWorkOrderIds.Clear();
            }

            FillWOSummary();

            // Bind rebuilds the field list adaptor as well, so the rows show the new selection
            // flags.
            Bind();
        }
        /// <summary>
        /// Returning true marks the click as handled, so the list's default toggle never runs and a
        /// group header tap cannot collapse its group.
        /// </summary>
        public bool OnGroupClick(ExpandableListView parent, View clickedView, int groupPosition, long id)
        {
            //Expand the group when group header is also clicked
            lvTankFertilizer.ExpandGroup(groupPosition);
            return true; //since false will further expand all the subgroups
        }


        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.summary_menu, menu);
            // Kept so that FillWOSummary can update the email item's visibility after later
            // reloads.
            this.menu = menu;

            var emailIcon = menu.FindItem(Resource.Id.workorder_email);
            emailIcon.SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.fiMail));
            emailIcon.SetVisible(ShowWorkOrderEmailOption);

            // removing Actions component because working off 1 session at a time
            var replayMenuItem = menu.FindItem(Resource.Id.menu_replay);
            replayMenuItem.SetVisible(false);

            // The offline maps entry in the shared menu is hidden on this screen as well.
            var offlineMaps = menu.FindItem(Resource.Id.menu_offline_maps);
            offlineMaps.SetVisible(false);

            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Email is offered only when at least one loaded session has TskType "W" and at least one
        /// work order id is selected.
        /// </summary>
        bool ShowWorkOrderEmailOption =>
            Sessions.Any(x => x.TskType == "W")
            && ViewModelBag.SelectedWorkOrderIds.Any();

        void StartEmail()
        {
            // Collects the field ids ticked in the field list and keeps the loaded sessions on
            // those fields. Each kept session becomes one email object with its task, group, name,
            // field and status ids.
            var selectedFields = SummaryFields.Where(x => x.IsSelected).Select(x => x.FieldId).ToArray();

            var selectedSessions = Sessions.Where(x => selectedFields.Any(sf => x.FldId == sf))
                                           .Select(x => new WorkOrderEmailObject
                                           {
                                               TaskId = x.TaskID,
                                               WorkOrderGroupId = x.WorkOrderGroupId,
                                               WorkOrderName = x.TaskName,
                                               FieldName = x.FieldName,
                                               OperationGroupId = x.OperationGroupId,
                                               StsId = x.StsId
                                           }).ToList();

            ReportUrlGenerator.SendEmail(this, selectedSessions);
            // Records the task ids of every loaded session, not only those matching the ticked
            // fields.
            WorkOrderAnalytics.EmailWorkOrder(Sessions.Select(x => x.TaskID).ToList());
        }

    }
}
