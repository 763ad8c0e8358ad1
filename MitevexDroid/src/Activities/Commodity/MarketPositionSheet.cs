/*
 * Shows the market position of one commodity for one crop year, with a pager whose pages are the
 * years the account may access and in which a commodity with the same crop and description exists.
 * GetData reads the sale unit, builds the market position view model, filters the farm's years and
 * installs the pager; it relies on FindViews having already found vp and the text fields. Turning
 * a page writes the new year and matching commodity id into ViewModelBag, rechecks access, dims or
 * restores the edit icon, then rebuilds the view model and rebinds. Picking a unit from the unit
 * dialog rebuilds the view model with that unit label. All year and commodity state is shared
 * through ViewModelBag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using AndroidX.ViewPager.Widget;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.Commodity
{
    /// <summary>
    /// Listing ScreenSize and Orientation in ConfigurationChanges makes Android keep this activity
    /// alive across rotation instead of recreating it, so fields such as commodityYearsList
    /// survive.
    /// </summary>
    [Activity(Label = "@string/marketPositionSheet", ParentActivity = typeof(CommodityListActivity), ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class MarketPositionSheet : MitevexActivity
    {
        /// <summary>
        /// Current farm; its Years feed the pager.
        /// </summary>
        FarmMasterViewModel master;

        /// <summary>
        /// What Bind reads; rebuilt whenever the unit, year or commodity changes.
        /// </summary>
        MarketPositionViewModel marketPosition;
        AuthorizationManager authorizationManager;
        /// <summary>
        /// Access for ViewModelBag.CropYear, set by VerifyAccessType and read when a page is
        /// selected to set the edit icon's alpha.
        /// </summary>
        AccessType accessType;
        AccessType accessTypeForYears;
        /// <summary>
        /// Farm years in the reverse of master.Years order, or an empty array when the farm has
        /// none.
        /// </summary>
        int[] years;
        /// <summary>
        /// Years shown as pager pages; page position i is the year commodityYearsList[i].
        /// </summary>
        List<int> commodityYearsList;
        /// <summary>
        /// Pager position of the current crop year; stays 0 when that year has no page.
        /// </summary>
        int yearIndex = 0;

        #region controls
        TextView txtCommodityDescription;
        TextView txtSheetUnit;
        TextView txtExpectedProduction;
        TextView txtHarvestedProduction;
        TextView txtTotalAvailableForSaleText;
        TextView txtTotalAvailableForSaleValue;
        TextView txtAveragePrice;
        TextView txtPerPrice;
        TextView txtAvgBasis;
        TextView txtPerBasisLockedIn;
        TextView txtAvgNetPrice;
        TextView txtTotalSoldText;
        TextView txtTotalSoldValue;
        TextView txtPerSold;
        TextView txtBalToSellNewCropText;
        TextView txtBalToSellNewCropValue;

        ViewPager vp;

        #endregion

        public MarketPositionSheet()
        {
        }

        /// <summary>
        /// Runtime constructor used when a managed wrapper is made for an existing Java object.
        /// </summary>
        public MarketPositionSheet(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            // Root view later used for most view lookups.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.activity_market_position_sheet);

            vp = FindViewById<ViewPager>(Resource.Id.vp);
            // Page changes drive the crop year switch in vp_PageSelected.
            vp.PageSelected += vp_PageSelected;

            txtCommodityDescription = view.FindViewById<TextView>(Resource.Id.txtCommodityDescription);
            txtSheetUnit = view.FindViewById<TextView>(Resource.Id.txtSheetUnit);

            txtExpectedProduction = view.FindViewById<TextView>(Resource.Id.txtExpectedProduction);
            txtHarvestedProduction = view.FindViewById<TextView>(Resource.Id.txtHarvestedProduction);
            txtTotalAvailableForSaleText = view.FindViewById<TextView>(Resource.Id.txtTotalAvailableForSaleText);
            txtTotalAvailableForSaleValue = view.FindViewById<TextView>(Resource.Id.txtTotalAvailableForSaleValue);
            txtAveragePrice = view.FindViewById<TextView>(Resource.Id.txtAveragePrice);
            txtPerPrice = view.FindViewById<TextView>(Resource.Id.txtPerPrice);
            txtAvgBasis = view.FindViewById<TextView>(Resource.Id.txtAvgBasis);
            txtPerBasisLockedIn = view.FindViewById<TextView>(Resource.Id.txtPerBasisLockedIn);
            txtAvgNetPrice = view.FindViewById<TextView>(Resource.Id.txtAvgNetPrice);
            txtTotalSoldText = view.FindViewById<TextView>(Resource.Id.txtTotalSoldText);
            txtTotalSoldValue = view.FindViewById<TextView>(Resource.Id.txtTotalSoldValue);
            txtPerSold = view.FindViewById<TextView>(Resource.Id.txtPerSold);
            txtBalToSellNewCropText = view.FindViewById<TextView>(Resource.Id.txtBalToSellNewCropText);
            txtBalToSellNewCropValue = view.FindViewById<TextView>(Resource.Id.txtBalToSellNewCropValue);

            ActivityHelper.SetTypeFace(txtCommodityDescription, Typeface.SansSerif, TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtTotalAvailableForSaleText, Typeface.SansSerif, TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtTotalAvailableForSaleValue, Typeface.SansSerif, TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtTotalSoldText, Typeface.SansSerif, TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtTotalSoldValue, Typeface.SansSerif, TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtBalToSellNewCropText, Typeface.SansSerif, TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtBalToSellNewCropValue, Typeface.SansSerif, TypefaceStyle.Bold);

            // Marks the scroll view read-only when access to the current crop year is less than
            // Full.
            VerifyAccessType();
        }

        public override void GetData()
        {
            var commodity = new FarmCommodity().Get(ViewModelBag.CommodityId);
            var commodityViewModel = new FarmCommodityViewModel(commodity, false);

            // Uses the commodity's own sale unit label when it has one, otherwise the bushel
            // string.
            if (commodityViewModel.CsuId != null)
            {
                txtSheetUnit.Text = FarmCommoditySaleUnit.GetById(commodityViewModel.CsuId.Value).DisplayValue1;
            }
            else
            {
                txtSheetUnit.Text = GetString(Resource.String.bushelUnit);
            }

            // The displayed unit label is passed in, so the figures follow whichever unit the
            // label shows.
            marketPosition = new MarketPositionViewModel(ViewModelBag.CommodityId, ViewModelBag.CropYear, txtSheetUnit.Text);

            // Subscribed only here; GetRefreshableData does not add the handler again.
            txtSheetUnit.Click += txtSheetUnit_Click;

            master = ViewModelBag.GetCurrentFarm();

            // Starts empty so VerifyAccessForYears can copy it even when the farm has no years.
            years = new int[] { };
            if (master.Years != null)
            {
                years = master.Years.ToArray();
                // For example [2021, 2022, 2023] becomes [2023, 2022, 2021]; pages still end
                // ascending because VerifyCommodityYears walks from the minimum year up.
                years = years.Reverse().ToArray();
            }

            // Must run before the loop below, which reads the commodityYearsList it fills.
            VerifyAccessForYears();
            
            // For example pages [2021, 2023] with CropYear 2023 give index 1; a year without a
            // page leaves 0, the earliest year.
            yearIndex = 0;
            for (int i = 0; i < commodityYearsList.Count; i++)
            {
                if (commodityYearsList[i] == ViewModelBag.CropYear)
                {
                    yearIndex = i;
                    break;
                }
            }

            // The adapter gets the same year array, so its page positions line up with
            // commodityYearsList.
            var adaptor = new CropInputSummaryListPagerAdaptor(this, vp, commodityYearsList.ToArray());

            vp.Adapter = adaptor;
            vp.CurrentItem = yearIndex;
        }

        public override void GetRefreshableData()
        {
            var commodity = new FarmCommodity().Get(ViewModelBag.CommodityId);
            var commodityViewModel = new FarmCommodityViewModel(commodity, false);

            // No bushel fallback here: without a sale unit the label keeps its previous text,
            // including a unit picked in the dialog.
            if (commodityViewModel.CsuId != null)
            {
                txtSheetUnit.Text = FarmCommoditySaleUnit.GetById(commodityViewModel.CsuId.Value).DisplayValue1;
            }

            // Rebuilt for the CommodityId and CropYear that vp_PageSelected may just have changed.
            marketPosition = new MarketPositionViewModel(ViewModelBag.CommodityId, ViewModelBag.CropYear, txtSheetUnit.Text);

            Bind();
        }

        public override void Bind()
        {
            // Needs marketPosition already built; the only other input is ViewModelBag.CropYear.
            txtCommodityDescription.Text = marketPosition.CropDescription;

            // "N" gives group separators and the culture's default decimals, e.g. 12345.6 shows as
            // 12,345.60 under en-US.
            txtExpectedProduction.Text = marketPosition.ExpProduction.ToString("N");
            txtHarvestedProduction.Text = marketPosition.HarProduction.ToString("N");
            txtTotalAvailableForSaleValue.Text = marketPosition.TotalAvailbleForSale.ToString("N");
            txtAveragePrice.Text = marketPosition.AveragePrice.ToString("N");
            // Percent fields append "%" to the same format, e.g. 45.5 shows as 45.50%.
            txtPerPrice.Text = marketPosition.Priced.ToString("N") + "%";
            txtAvgBasis.Text = marketPosition.AverageBasis.ToString("N");
            txtPerBasisLockedIn.Text = marketPosition.BasisLockedIn.ToString("N") + "%";
            txtAvgNetPrice.Text = marketPosition.AverageNetPrice.ToString("N");
            txtTotalSoldValue.Text = marketPosition.TotalSold.ToString("N");
            txtPerSold.Text = marketPosition.TotalSoldPercent.ToString("N") + "%";

            // Label ends with the year, e.g. the balanceToSellOn text followed by " 2023".
            txtBalToSellNewCropText.Text = GetString(Resource.String.balanceToSellOn) + " " + ViewModelBag.CropYear.ToString();
            txtBalToSellNewCropValue.Text = marketPosition.BalanceToSell.ToString("N");
        }

        public override void ReBind()
        {
        }

        /// <summary>
        /// Reruns GetData's year filter and pager setup, using the years array from GetData without
        /// rereading the farm or the unit.
        /// </summary>
        public override void Refresh()
        {
            VerifyAccessForYears();

            yearIndex = 0;
            for (int i = 0; i < commodityYearsList.Count; i++)
            {
                if (commodityYearsList[i] == ViewModelBag.CropYear)
                {
                    yearIndex = i;
                    break;
                }
            }

            var adaptor = new CropInputSummaryListPagerAdaptor(this, vp, commodityYearsList.ToArray());

            vp.Adapter = adaptor;
            vp.CurrentItem = yearIndex;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.commodity_menu, menu);
            this.menu = menu;
            // The first item gets the edit icon; vp_PageSelected later changes this item's alpha,
            // using the stored menu.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.Edit));

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;

                // Starts the editor without looking at accessType.
                case Resource.Id.cropInputActionEdit:
                    StartActivity(typeof(CommodityEditActivity));
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        void txtSheetUnit_Click(object sender, EventArgs e)
        {
            DialogFragmentGenericList dialog = null;
            // Offers the stored sale units' labels when any list is returned, else a fixed bushel
            // and cwt pair.
            if (FarmCommoditySaleUnit.GetAll() != null)
            {
                string[] unit = FarmCommoditySaleUnit.GetAll().Select(x => x.DisplayValue1).ToArray();

                // Preselects the unit label currently shown.
                dialog = new DialogFragmentGenericList(AccessType.Full, false)
                {
                    Title = GetString(Resource.String.units),
                    Items = unit,
                    ItemSelected = spUnit_ItemSelected,
                    SelectedItem = txtSheetUnit.Text
                };
            }
            else
            {
                string[] unit = new string[]
                    {
                        GetString(Resource.String.bushelUnit),
                        GetString(Resource.String.cwtUnit)
                    };

                dialog = new DialogFragmentGenericList(AccessType.Full, false)
                {
                    Title = GetString(Resource.String.units),
                    Items = unit,
                    ItemSelected = spUnit_ItemSelected,
                    SelectedItem = txtSheetUnit.Text
                };
            }

            dialog.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// The chosen text is read from the row's Text1 view; a row without that view leaves the
        /// unit unchanged.
        /// </summary>
        void spUnit_ItemSelected(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var txt = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (txt != null)
                {
                    txtSheetUnit.Text = txt.Text;

                    // Only the unit changes here; commodity and year stay as they are.
                    marketPosition = new MarketPositionViewModel(ViewModelBag.CommodityId, ViewModelBag.CropYear, txtSheetUnit.Text);
                    Bind();
                }
            }
        }

        void vp_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            // Position indexes commodityYearsList, so the adapter must have been built from this
            // same list.
            int commodityYear = commodityYearsList[e.Position];
            yearIndex = e.Position;

            // Must come before VerifyAccessType and the queries below, which all read the new
            // CropYear.
            ViewModelBag.CropYear = commodityYear;

            VerifyAccessType();

            // Null until the options menu has been created.
            if (menu != null)
            {
                // The item is always enabled; access below Full only dims the icon to alpha 100 of
                // 255.
                menu.GetItem(0).SetEnabled(true);
                if (accessType != AccessType.Full)
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(255);
                }
            }

            // Loads the commodity still identified by the old year's CommodityId so it can be
            // matched to the new year's record.
            var commodity = new FarmCommodity().Get(ViewModelBag.CommodityId);
            var commodityViewModel = new FarmCommodityViewModel(commodity, true);

            List<FarmCommodityViewModel> commodityList = FarmCommodityViewModel.GetAllForFarmAndYear(ViewModelBag.FarmMasterId, ViewModelBag.CropYear);

            if (commodityList != null)
            {
                foreach (FarmCommodityViewModel viewModel in commodityList)
                {
                    // Same CropId and Description marks the same commodity in the new year; if
                    // several match the last wins, and if none match CommodityId is unchanged.
                    if (viewModel.CropId == commodityViewModel.CropId && viewModel.Description == commodityViewModel.Description)
                    {
                        ViewModelBag.CommodityId = viewModel.Id;
                    }
                }
            }
            // Rebuilds and rebinds with the updated year and commodity id.
            GetRefreshableData();
        }

        void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            // A null CmpId is sent as 0.
            accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Commodities,
                                                                            ViewModelBag.AccountAccessName,
                                                                            ViewModelBag.CropYear,
                                                                            ViewModelBag.FarmMasterId,
                                                                            ViewModelBag.CurrentFarm.CmpId ?? 0);

            if (accessType != AccessType.Full)
            {
                ActivityHelper.SetViewForReadOnly(FindViewById<ScrollView>(Resource.Id.sv));
            }
        }

        private void VerifyAccessForYears()
        {
            // Works on a copy so removals leave years untouched.
            var yearList = new List<int>(years.ToList());

            if (years != null && years.Count() > 0)
            {
                for (int i = 0; i < years.Count(); i++)
                {
                    // Only years with access None are dropped; any other level, such as read-only,
                    // keeps its year.
                    if (new AuthorizationManager().CheckAccountAndResourceAccess(AccessResources.Commodities,
                                                                            ViewModelBag.AccountAccessName,
                                                                            years[i],
                                                                            ViewModelBag.FarmMasterId,
                                                                            ViewModelBag.CurrentFarm.CmpId ?? 0) == AccessType.None)
                    {
                        yearList.Remove(years[i]);
                    }
                }
            }
            VerifyCommodityYears(yearList);
        }

        void VerifyCommodityYears(List<int> years)
        {
            // Reset on every call so Refresh rebuilds the list from scratch.
            commodityYearsList = new List<int>();

            var yearList = years;
            var commodity = new FarmCommodity().Get(ViewModelBag.CommodityId);
            // CropId and Description of the current commodity identify it in the other years.
            var commodityViewModel = new FarmCommodityViewModel(commodity, true);

            // With no allowed years the list stays empty, the pager gets no pages and yearIndex
            // stays 0.
            if (yearList.Count > 0)
            {
                // Every year between the minimum and maximum is walked, but only years in the list
                // are queried and added. For example, allowed years 2019 and 2022 give no page for
                // 2020 or 2021.
                for (int maxYear = yearList.Max(), year = yearList.Min(); year <= maxYear; year++)
                {
                    var yearCommodityList = yearList.Contains(year) ? FarmCommodityViewModel.GetAllForFarmAndYear(ViewModelBag.FarmMasterId, year) : null;
                    if (yearCommodityList != null)
                    {
                        foreach (var yearCommodity in yearCommodityList)
                        {
                            if (yearCommodity.CropId == commodityViewModel.CropId && yearCommodity.Description == commodityViewModel.Description)
                            {
                                // One add per matching commodity, so a year with two matches gives
                                // two pages.
                                commodityYearsList.Add(year);
                            }
                        }
                    }
                }
            }
        }
    }
}
