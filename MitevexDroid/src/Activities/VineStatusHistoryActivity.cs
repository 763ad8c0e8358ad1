/*
 * Shows a tabbed history for one permanent vine: one tab per observation type without generic
 * questions, plus a final Notes tab. The pages sit in a ViewPager linked to a TabLayout. OnCreate
 * reads the vine id from the intent and builds the views. On the first OnStart only, GetData loads
 * the observation types, builds the page adapter and selects the tab named by the
 * observationTypeId extra; Bind then clears the shared operation filter. Each page change rebuilds
 * the options menu, which shows the filter action only on the Notes tab; that action opens
 * FilterActivity for a result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.WorkOrder;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Braverix.CoreUi;
using Google.Android.Material.Tabs;

namespace Mitevex.Droid.Activities
{
    [Activity(Label = "@string/vineStatusHistory", Theme = "@style/Theme.AppCompat", WindowSoftInputMode = SoftInput.AdjustResize, HardwareAccelerated = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class VineStatusHistoryActivity : MitevexFragmentActivity, ViewPager.IOnPageChangeListener
    {
        ViewPager viewPager;

        /// <summary>
        /// The filter sections of the task list: the tasks are filtered by operation
        /// (VineStatusHistoryFragment reads ViewModelBag.selectedWorkOrderOperations).
        /// </summary>
        static readonly Dictionary<string, string> VineTaskFilterStringTags = new Dictionary<string, string>
        {
            { "OperationType", "operationType" }
        };

        /// <summary>
        /// Guards OnStart so that loading data and Bind run once per activity instance, not on
        /// every restart.
        /// </summary>
        private bool isFirstTime = true;
        /// <summary>
        /// Vine id from the "permanentVine" extra, -1 when absent; it is passed to the page
        /// adapter.
        /// </summary>
        long permanentCropID;
        public List<ObservationTypeOptionViewModel> ObservationOptions = new List<ObservationTypeOptionViewModel>();
        public List<ObservationTypeViewModel> ObservationTypes = new List<ObservationTypeViewModel>();
        private ObservationTypeViewModel SelectedObservationType;
        TabLayout historyFilterButtons;

        public void Bind()
        {
            // Replaces the shared filter with an empty list, so each new history screen starts
            // unfiltered and IsFilterSet is false until filters are chosen.
            ViewModelBag.selectedWorkOrderOperations = new List<FilterInfo>();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            permanentCropID = Intent.GetLongExtra("permanentVine", -1);

            Initialize();
        }


        public void FindViews()
        {
            // The layout is inflated here and the TabLayout and ViewPager are then looked up in
            // it.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FarmMasterViewPager);

            historyFilterButtons = view.FindViewById<TabLayout>(Resource.Id.stages);

            // Tab text colour comes from the themeColorPrimary attribute and the background colour
            // from themeColorSecondary; selected and unselected tabs share the same text colour.
            int themeSecondaryColor = ActivityHelper.GetColorFromAttribute(Resource.Attribute.themeColorPrimary, this);
            int themePrimaryColor = ActivityHelper.GetColorFromAttribute(Resource.Attribute.themeColorSecondary, this);

            historyFilterButtons.SetBackgroundColor(new Android.Graphics.Color(themePrimaryColor));
            historyFilterButtons.SetTabTextColors(new Android.Graphics.Color(themeSecondaryColor), new Android.Graphics.Color(themeSecondaryColor));

            // The plain background is then replaced by a rounded drawable, and the indicator
            // colour is chosen from the current theme.
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                historyFilterButtons.SetBackgroundResource(Resource.Drawable.RoundRectButtonMitevexTheme);
                historyFilterButtons.SetSelectedTabIndicatorColor(new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.mitevex_greentag)));
            }
            else
            {

                historyFilterButtons.SetBackgroundResource(Resource.Drawable.RoundRectButtonBraverixTheme);

                historyFilterButtons.SetSelectedTabIndicatorColor(new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.BraverixPrimary)));
            }


            viewPager = view.FindViewById<ViewPager>(Resource.Id.viewPager);

            // The tabs mirror the pager adapter's pages, so they appear once GetData sets the
            // adapter.
            historyFilterButtons.SetupWithViewPager(viewPager);

            // Keeps as many pages alive off screen as there are tabs at this point.
            viewPager.OffscreenPageLimit = historyFilterButtons.TabCount;
        }

        protected override void OnStart()
        {
            base.OnStart();

            if (isFirstTime)
            {
                isFirstTime = false;

                GetData();
                Bind();
            }
        }

        public void Initialize()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FarmMasterViewPager);

            FindViews();
        }

        public void GetData()
        {
            // The crop id prefers the field's actual crop, falls back to the intended crop, then
            // to 0; the company id falls back to -1. Types with generic questions are dropped.
            this.ObservationTypes = ObservationTypeViewModel.GetByCmpIdandCropId(ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CurrentField.ActualCropId != null ? ViewModelBag.CurrentField.ActualCropId.Value : ViewModelBag.CurrentField.IntendedCropId ?? 0, ViewModelBag.CurrentFarm.Id, ViewModelBag.AccountId, ViewModelBag.CurrentField.CfFieldId ?? 0).Where(x=>x.HasGenericQuestions == false).ToList();
            List<int> tabIds = this.ObservationTypes.Select(x => x.Id).ToList();
            List<string> tabTitles = this.ObservationTypes.Select(x => x.Description).ToList();

            // Notes is appended last with id 0, so its position equals ObservationTypes.Count,
            // which OnCreateOptionsMenu relies on.
            tabIds.Add(0);
            tabTitles.Add(GetString(Resource.String.Notes));

            int observationTypeId = this.Intent.GetIntExtra("observationTypeId", -1);

            // Example: types with ids 5 and 8 give tabIds [5, 8, 0]; an extra of 8 selects
            // position 1, while a missing extra (-1) is not found and the first tab is selected.
            int tabPosition = tabIds.IndexOf(observationTypeId);
            int scrollTo = 0;

            if (tabPosition != -1)
            {
                scrollTo = tabPosition;
            }
            VineStatusHistoryPageAdapter adapter = new VineStatusHistoryPageAdapter(SupportFragmentManager, this, tabIds, permanentCropID, tabTitles);

            viewPager.Adapter = adapter;

            // Page changes call OnPageSelected, which rebuilds the menu.
            viewPager.AddOnPageChangeListener(this);

            historyFilterButtons.GetTabAt(scrollTo).Select();
        }

        public override void OnBackPressed()
        {
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var itemId = item.ItemId;
            switch (itemId)
            {

                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;

                case Resource.Id.action_Filter:
                    OpenFilterOptions();
                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        void OpenFilterOptions()
        {
            var intent = new Intent(this, typeof(FilterActivity));
            // FilterActivity is given only the operationType section and the VineTask filter type;
            // its result returns with the FilterOperations request code.
            intent.PutStringArrayListExtra("FilterItemList", VineTaskFilterStringTags.Values.ToList());
            intent.PutExtra("FilterScreen", ActivityHelper.FilterScreen.SingleVineTaskList.ToString());

            List<string> filterTypeList = new List<string>();
            filterTypeList.Add(FilterType.VineTask.ToString());
            intent.PutStringArrayListExtra("FilterTypeItemList", filterTypeList);
            StartActivityForResult(intent, (int)ActivityResult.FilterOperations);
        }
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.vinestatushistorymenu, menu);
            this.menu = menu;

            // The filter action shows only when the current page index equals
            // ObservationTypes.Count, which is the Notes tab.
            bool visible = viewPager.CurrentItem == this.ObservationTypes.Count;

            menu.FindItem(Resource.Id.action_Filter).SetVisible(visible);
            if(visible)
            {
                // The icon shows whether an operation filter is currently active.
                if(IsFilterSet())
                {
                    menu.FindItem(Resource.Id.action_Filter).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.menuFilter));
                }
                else 
                {
                    menu.FindItem(Resource.Id.action_Filter).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.ellipsisV));
                }
            }

            // The shared menu's save, new and delete actions never apply to this screen.
            menu.FindItem(Resource.Id.action_save).SetVisible(false);
            menu.FindItem(Resource.Id.action_new).SetVisible(false);
            menu.FindItem(Resource.Id.action_Delete).SetVisible(false);

            return base.OnCreateOptionsMenu(menu);
        }

        private bool IsFilterSet()
        {
            return ViewModelBag.selectedWorkOrderOperations.Count > 0;
        }

        protected override void OnResume()
        {
            try
            {
                base.OnResume();
                // The menu is rebuilt on resume so the filter icon reflects any filter chosen in
                // FilterActivity.
                this.InvalidateOptionsMenu();
            }
            catch (Exception ex)
            {
                Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
            }
        }
        public void OnPageScrollStateChanged(int state)
        {
        }


        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            System.Console.WriteLine("OnPageScrolled");
        }

        public void OnPageSelected(int position)
        {
            // Recomputes the filter action's visibility for the newly selected page.
            InvalidateOptionsMenu();
        }
    }
}
