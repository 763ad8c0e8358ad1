/*
 * Shows the time-tracking categories of the current farm or company, lets the user pick one and
 * returns its id and description to the calling activity. OnCreate reads the preselected id from
 * the intent, then InitView works out the admin access level and fills the adapter. Picking a row,
 * pressing back and tapping home all end in SetResultData, which finishes the activity. Users
 * whose access is not None can add a category: AddCategory opens a text modal, NewCategory builds
 * the model and SaveCategory inserts it and reloads the list. AllCategoryList is shared state,
 * refilled by GetUnDeletedCategoryList and searched by SetResultData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.CRMNotes;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.TimeTrack
{
    [Activity(Label = "@string/noteCategory")]
    public class TimeTrackCategory : MitevexFragmentActivity
    {
        RecyclerView categoryRecyclerView;
        TimeTrackCategoryAdapter adapter;
        /// <summary>
        /// Id from the "CategoryId" extra; 0 means nothing is preselected.
        /// </summary>
        int selectedCategoryId;
        /// <summary>
        /// Every category from the last load, deleted ones included; only the filtered copy goes to
        /// the adapter.
        /// </summary>
        List<TimeTrackerCategoryViewModel> AllCategoryList = new List<TimeTrackerCategoryViewModel>();
        /// <summary>
        /// None hides the add menu item here and the per-row action button in the view holder.
        /// </summary>
        private AccessType accessTypeForTimeTrackerAdmin;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.TimeTrackCategory);
            if (Intent != null)
            {
                // GetIntExtra falls back to 0 when the caller sent no id.
                selectedCategoryId = Intent.GetIntExtra("CategoryId", 0);
            }
            InitView();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.TimeTrackCategoryActions, menu);
            // Menu item 0 is treated as the create action; it is shown first and then hidden again
            // for users with no admin access.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.symbol_add_location));
            menu.GetItem(0).SetVisible(true);
            if (accessTypeForTimeTrackerAdmin == AccessType.None)
            {
                menu.GetItem(0).SetVisible(false);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Home returns the current selection exactly as back does.
                    SetResultData();                    
                    return true;
                case Resource.Id.create:
                    AddCategory(null, null);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // Base is not called, because SetResultData sets the result and finishes the activity
            // itself.
            SetResultData();
        }

        void InitView()
        {
            categoryRecyclerView = FindViewById<RecyclerView>(Resource.Id.recycleview);
            var layoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
            categoryRecyclerView.SetLayoutManager(layoutManager);
            categoryRecyclerView.AddItemDecoration(new SimpleItemDecoration(this, null));
            categoryRecyclerView.SetItemAnimator(new DefaultItemAnimator());

            AuthorizationManager authorizationManager = new AuthorizationManager();
            // A FarmMasterId of 0 grants Admin without asking the AuthorizationManager.
            if (ViewModelBag.FarmMasterId == 0)
            {
                accessTypeForTimeTrackerAdmin = AccessType.Admin;
            }
            else
            {
                // A null CmpId is passed as 0.
                accessTypeForTimeTrackerAdmin = authorizationManager.CheckAccountAndResourceAccess(14, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, null);
            }
            adapter = new TimeTrackCategoryAdapter(this, accessTypeForTimeTrackerAdmin);
            adapter.CategorySelected += CategorySelected;
            adapter.selectedCategoryId = selectedCategoryId;
            // The selected id is copied to the adapter so later taps start from it, while the
            // loaded items already carry the isSelected flag.
            adapter.Items = GetUnDeletedCategoryList();
            categoryRecyclerView.SetAdapter(adapter);
            // The menu may not exist yet during OnCreate; in that case OnCreateOptionsMenu applies
            // the same None check when it builds the menu.
            if (menu != null)
            {
                if (accessTypeForTimeTrackerAdmin == AccessType.None)
                {
                    menu.GetItem(0).SetVisible(false);
                }
            }
        }

        List<TimeTrackerCategoryViewModel> GetUnDeletedCategoryList()
        {
            // A nonzero FarmContactId loads the current farm's categories; otherwise the company
            // is looked up from the logged-in account.
            if (ViewModelBag.FarmContactId != 0)
            {
                AllCategoryList = TimeTrackerCategoryViewModel.GetCategoriesForFarmID(ViewModelBag.CurrentFarm.Id);
            }
            else
            {
                var brireBex = BrireBexViewModel.GetBrireBexByLoginId(ViewModelBag.AccountId);
                AllCategoryList = TimeTrackerCategoryViewModel.GetCategoriesForCompanyID(brireBex.CompanyId);
            }
            // A null result from either lookup is treated as an empty list.
            if (AllCategoryList == null)
                AllCategoryList = new List<TimeTrackerCategoryViewModel>();
            // Flags the preselected category so its radio button is drawn checked; an id that is
            // not found leaves every item unselected.
            if(selectedCategoryId != 0)
            {
                var item = AllCategoryList.Find(x => x.Id == selectedCategoryId);
                if (item != null)
                    item.isSelected = true;
            }

            // Deleted categories are dropped and the rest are sorted by their Description
            // property, which is named here as a string.
            return AllCategoryList.FindAll(x => x.isDeleted == false).OrderBy("Description").ToList();
        }

        void AddCategory(object p1, object p2)
        {
            // Opens an empty text modal whose entered text goes to NewCategory; the final callback
            // logs a category-added event with an empty name and false, while NewCategory logs its
            // own with the text and true.
            ActivityHelper.SpawnTextEntryModal(this, NewCategory, GetString(Resource.String.arg_category), "", 0, InputTypes.Null, () =>
            {
                var analyticsProps = AnalyticsManager.TimeTrackerCategoryAdded(ViewModelBag.CurrentFarm?.CfOrgId, string.Empty, false);
                FAService.GetGASInstance().Track_App_Event(analyticsProps);
            });
        }

        void NewCategory(string category)
        {
            // Null or empty text saves and logs nothing.
            if (!string.IsNullOrEmpty(category))
            {
                int? companyId = null;
                int? farmId = null;
                // Exactly one owner is set: the company when FarmContactId is 0, otherwise the
                // farm from FarmMasterId.
                if(ViewModelBag.FarmContactId == 0)
                {
                    companyId = ViewModelBag.BrireBexCompanyId;
                }
                else
                {
                    farmId = ViewModelBag.FarmMasterId;
                }

                var newCategory = new TimeTrackerCategoryViewModel
                {
                    Description = category,
                    CompanyId = companyId,
                    FarmId = farmId
                };
                SaveCategory(newCategory);
                // This event is logged even when SaveCategory caught an exception, because
                // SaveCategory does not rethrow.
                var analyticsProps = AnalyticsManager.TimeTrackerCategoryAdded(ViewModelBag.CurrentFarm?.CfOrgId,category,true);
                FAService.GetGASInstance().Track_App_Event(analyticsProps);
            }
        }

        void SaveCategory(TimeTrackerCategoryViewModel newCategory)
        {
            try
            {
                newCategory.Insert();
                // Reloading from the store places the new category in sorted order and reapplies
                // the preselected flag.
                adapter.Items = GetUnDeletedCategoryList();
                adapter.NotifyDataSetChanged();
            }
            catch (BRAVERIXArgumentNullException ane) when (ane.ParameterName == "Description")
            {
                // A missing description shows an alert; any other failure is only logged, and the
                // list is left as it was.
                ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.error_empty_description_category), ane.DisplayMessage);
            }
            catch (Exception ex)
            {
                ErrorLogger.Error(ex);
            }
        }

        public void CategorySelected()
        {
            SetResultData();
        }

        void SetResultData()
        {
            Intent resultIntent = new Intent();
            if (adapter != null)
            {
                // The keys "CategoryId" and "CategoryDescriptin" must match what the caller reads
                // back.
                resultIntent.PutExtra("CategoryId", adapter.selectedCategoryId);
                // With no selection (id 0) or no matching id, the description extra is null.
                var item = AllCategoryList.Find(x => x.Id == adapter.selectedCategoryId);
                resultIntent.PutExtra("CategoryDescriptin", item?.Description);
            }
            // The result is always Ok, even when nothing was chosen or the adapter was never
            // created.
            SetResult(Result.Ok, resultIntent);
            Finish();
        }
    }
}
