/*
 * Lists the fertilizer, seed or pesticide entries for one crop input product, above a summary of
 * that product. The type, farm, crop year and product id come from ViewModelBag. FindViews hooks
 * up both lists and checks access. GetData creates the expense view model whose Type every later
 * switch reads. Bind fills both lists and leaves the screen when the summary comes back empty.
 * Rows open CropInputDetailsActivity after ViewModelBag.FarmExpenseId is set, by tap or by context
 * menu. Deletions go through farmExpense, then the data is reloaded and rebound. The shared menu
 * field lets the delete paths show or hide its second item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using AlertDialog = Android.App.AlertDialog;
using Mitevex.Droid.Util;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.CropInput
{
    [Activity(Label = "@string/cropInputList", ParentActivity = typeof(CropInputSummaryListActivity), ConfigurationChanges = ConfigChanges.FontScale | ConfigChanges.ScreenSize)]
    class CropInputSubListActivity : MitevexActivity
    {
        /// <summary>
        /// Created in GetData; its Type chooses the branch in GetRefreshableData and Bind, and its
        /// Delete removes records, so both need GetData to have run first.
        /// </summary>
        private FarmExpenseViewModel farmExpense = null;
        private ListView listView = null;
        private ListView lvCropInputSummaries = null;
        private AuthorizationManager authorizationManager;
        /// <summary>
        /// Result of VerifyAccessType; anything but Write dims the add icon and disables most
        /// context actions.
        /// </summary>
        AccessType accessType;
        /// <summary>
        /// Set once any record is deleted and never cleared here; OnBackPressed turns it into
        /// Result.Ok for the calling screen.
        /// </summary>
        private bool _anyDeleted = false;

        public override void FindViews()
        {

            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.CropInputSummary);

            // Only the detail list gets an item click handler; the summary list is display only.
            listView = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.lvCropInputDetails);
            lvCropInputSummaries = ActivityHelper.HookUpListView(view, null, null, Resource.Id.lvCropInputSummaries);

            // Long-press on a detail row opens the menu built in OnCreateContextMenu.
            RegisterForContextMenu(listView);
            VerifyAccessType();
        }
        public override void GetData()
        {
            farmExpense = new FarmExpenseViewModel();
            // The type comes from the ViewModelBag value set by whichever screen opened this one.
            farmExpense.Type = ViewModelBag.FarmExpenseTypeId;

            switch (farmExpense.Type)
            {
                case (int)CropInputType.Fertilizer:
                    FarmExpenseDetailViewModel.GetFertilizerExpenseDetail(1, ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId,string.Empty);
                    break;

                case (int)CropInputType.Seed:
                    FarmExpenseDetailViewModel.GetSeedExpenseDetail(2, ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId, string.Empty);
                    break;

                case (int)CropInputType.Pesticide:
                    FarmExpenseDetailViewModel.GetPesticidesExpenseDetail(3, ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId, string.Empty);
                    break;
            }

        }

        public override void GetRefreshableData()
        {
            // Reads farmExpense.Type, so this must not run before GetData has created farmExpense.
            switch (farmExpense.Type)
            {
                case (int)CropInputType.Fertilizer:
                    FarmExpenseDetailViewModel.GetFertilizerExpenseDetail(1, ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId, string.Empty);
                    break;

                case (int)CropInputType.Seed:
                    FarmExpenseDetailViewModel.GetSeedExpenseDetail(2, ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId, string.Empty);
                    break;

                case (int)CropInputType.Pesticide:
                    FarmExpenseDetailViewModel.GetPesticidesExpenseDetail(3, ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId, string.Empty);
                    break;
            }
        }

        public override void Bind()
        {
            // Each type runs the same pattern: summaries for the product first, then the detail
            // rows.
            List<FarmExpenseSummaryViewModel> farmExpenseSummary = new List<FarmExpenseSummaryViewModel>();
            switch (farmExpense.Type)
            {
                case (int)CropInputType.Fertilizer:
                    farmExpenseSummary = FarmExpenseSummaryViewModel.GetFertilizerSubListSummaries(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId, string.Empty);
                    // No summaries means no entries remain for this product, for example after the
                    // last one was deleted, so the screen closes through OnBackPressed, which also
                    // reports any deletion, and binding stops.
                    if (farmExpenseSummary.Count == 0)
                    {
                        OnBackPressed();
                        return;
                    }
                    lvCropInputSummaries.Adapter = new CropInputSummaryAdaptor(this, farmExpenseSummary, null,true); // want the summary list for loading the list but with the sub list resource

                    // The detail adapter gets RecievedListItemCheckClick as its checkbox callback,
                    // along with the current accessType.
                    listView.Adapter = new CropInputSubListAdapter(this, FarmExpenseDetailViewModel.GetFertilizerExpenseDetail(1, ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId, string.Empty).ToArray(), RecievedListItemCheckClick, accessType);
                    break;

                case (int)CropInputType.Seed:
                    farmExpenseSummary = FarmExpenseSummaryViewModel.GetSeedSubListSummaries(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId, string.Empty);
                    if (farmExpenseSummary.Count == 0)
                    {
                        OnBackPressed();
                        return;
                    }
                    lvCropInputSummaries.Adapter = new CropInputSummaryAdaptor(this, farmExpenseSummary, null, true); // want the summary list for loading the list but with the sub list resource

                    listView.Adapter = new CropInputSubListAdapter(this, FarmExpenseDetailViewModel.GetSeedExpenseDetail(2, ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId, string.Empty).ToArray(), RecievedListItemCheckClick, accessType);
                    break;

                case (int)CropInputType.Pesticide:
                    farmExpenseSummary = FarmExpenseSummaryViewModel.GetPesticideSubListSummaries(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId, string.Empty);
                    if (farmExpenseSummary.Count == 0)
                    {
                        OnBackPressed();
                        return;
                    }
                    lvCropInputSummaries.Adapter = new CropInputSummaryAdaptor(this, farmExpenseSummary, null, true); // want the summary list for loading the list but with the sub list resource

                    listView.Adapter = new CropInputSubListAdapter(this, FarmExpenseDetailViewModel.GetPesticidesExpenseDetail(3, ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.FarmExpenseProductId, string.Empty).ToArray(), RecievedListItemCheckClick, accessType);
                    break;

                // A type outside the three leaves both lists with their previous adapters.
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebinding is a full Bind, which re-reads the summaries and the detail rows.
        /// </summary>
        public override void ReBind ()
        {
            Bind();
        }

        public override void Refresh ()
        {
        }

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
         {
            // Only the detail list gets a menu; long-presses anywhere else add nothing.
            if (v.Id == Resource.Id.lvCropInputDetails)
            {
                var info = (AdapterView.AdapterContextMenuInfo)menuInfo;
                IEnumerable<string> contextActions = Resources.GetStringArray(Resource.Array.context_menu_array).AsEnumerable();

                // Each item's id and order equal its index in context_menu_array, which is what
                // the case numbers in OnContextItemSelected rely on.
                for (int z = 0; z < contextActions.Count(); z++)
                {
                    menu.Add(0, z, z, contextActions.ElementAt(z));
                }

                // Without Write access every item is disabled except the one at index 3, so
                // GetItem(3) needs the array to hold at least four entries; that item does nothing
                // when chosen.
                if (accessType != AccessType.Write)
                {
                    menu.SetGroupEnabled(0, false);
                    menu.GetItem(3).SetEnabled(true);
                }
            }
        }

        public override bool OnContextItemSelected(IMenuItem item)
        {
            // MenuInfo carries the long-pressed row, whose view Id is used as the expense id.
            var info = (AdapterView.AdapterContextMenuInfo)item.MenuInfo;
            var menuItemIndex = item.ItemId;
            String[] menuItems = Resources.GetStringArray(Resource.Array.context_menu_array);
            var menuItemName = menuItems[menuItemIndex];
            switch (item.ItemId)
            {
                case 0: // Edit
                    if (accessType == AccessType.Write)
                    {
                        // The detail screen reads the expense to open from
                        // ViewModelBag.FarmExpenseId.
                        ViewModelBag.FarmExpenseId = Convert.ToInt32(info.TargetView.Id);
                        ViewModelBag.FarmExpenseTypeId = ViewModelBag.FarmExpenseTypeId;
                        var intent = new Intent(this, typeof(CropInputDetailsActivity));
                        StartActivity(intent);
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }

                    MakeDeleteInvisible();
                    return true;

                case 1: // Save as new
                    if (accessType == AccessType.Write)
                    {
                        ViewModelBag.FarmExpenseId = Convert.ToInt32(info.TargetView.Id);
                        ViewModelBag.FarmExpenseTypeId = ViewModelBag.FarmExpenseTypeId;
                        var intent = new Intent(this, typeof(CropInputDetailsActivity));
                        // Same as Edit, plus the SaveAsNew extra passed to the detail screen.
                        intent.PutExtra("SaveAsNew",true);
                        StartActivity(intent);
                    }

                    MakeDeleteInvisible();
                    return true;

                case 2:     // Delete
                    if (accessType == AccessType.Write)
                    {
                        // The helper gets the list, the delete callback and the row position; the
                        // callback deletes only the pressed row.
                        ActivityHelper.CheckForPositiveIDsForDeleteVerificationOnLongPress(this, listView
                        ,
                        () =>
                        {
                            DeleteOnLongPress(info.TargetView.Id);
                        },
                         info.Position);
                    }

                    return true;

                // The item left enabled for users without Write access; choosing it just closes
                // the menu.
                case 3:
                    return true;

                default:
                    return base.OnContextItemSelected(item);
            }
        }
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The menu is kept in the shared menu field because the delete and checkbox paths show
            // or hide item 1 later, so they need this method to have run first.
            MenuInflater.Inflate(Resource.Menu.confirm_select_all_menu, menu);

            this.menu = menu;
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Add));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Delete));

            // Item 0 is add and item 1 is delete; delete stays hidden until a row checkbox is
            // ticked.
            menu.GetItem(1).SetVisible(false);
            VerifyAccessType();
            // Alpha 100 of 255 dims the add icon for users without Write access; the item itself
            // stays in the menu.
            if (accessType != AccessType.Write)
            {
                menu.GetItem(0).Icon.SetAlpha(100);
            }
            else{
                menu.GetItem(0).Icon.SetAlpha(255);
            }
            return base.OnCreateOptionsMenu(menu);
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case (Resource.Id.add):
                    if (accessType == AccessType.Write)
                    {
                        // Resets the selected expense id to 0 before opening the detail screen
                        // from the add action.
                        ViewModelBag.FarmExpenseId = 0;

                        StartActivity(typeof(CropInputDetailsActivity));
                    }
                    else
                    {
                        item.SetEnabled(true);
                    }

                    MakeDeleteInvisible();
                    return true;

                case (Resource.Id.delete):
                    // Deletion of the ticked rows runs only through the callback handed to the
                    // helper.
                    ActivityHelper.CheckForPositiveIDsForDeleteVerification(this, listView,
                    () =>
                    {
                        DeleteAllSelectedCropInputDetails();
                    },
                    null);

                    return true;

                case (Android.Resource.Id.Home):
                    // Up navigation goes through OnBackPressed so that a deletion still reports
                    // Result.Ok.
                    OnBackPressed();
                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            // The result is set before base.OnBackPressed finishes the activity, so the calling
            // screen receives it.
            if (_anyDeleted)
            {
                Intent returnIntent = new Intent();
                SetResult(Result.Ok, returnIntent);
            }

            base.OnBackPressed();
        }

        private void DeleteAllSelectedCropInputDetails()
        {
            // Walks the list's current child views from last to first; each child is expected to
            // be a LinearLayout holding the checkbox.
            for (int i = listView.ChildCount - 1; i >= 0; i--)
            {
                LinearLayout linearLayout = (LinearLayout)listView.GetChildAt(i);
                var checkBox = linearLayout.FindViewById<CheckBox>(Resource.Id.checkbox);
                if (checkBox.Checked)
                {
                    checkBox.Checked = false;
                    // Each ticked row is unticked and its view Id is passed to Delete as the
                    // expense id.
                    farmExpense.Delete(listView.GetChildAt(i).Id);
                    _anyDeleted = true;
                }
            }
            // Reloads and rebinds once after all deletions; if nothing is left, Bind closes the
            // screen.
            GetRefreshableData();
            Bind();
            menu.GetItem(1).SetVisible(false);
        }

        /// <summary>
        /// Single-row delete used by the context menu, followed by the same reload, rebind and
        /// hiding of the delete item.
        /// </summary>
        private void DeleteOnLongPress(int id)
        {
            farmExpense.Delete(id);
            GetRefreshableData();
            Bind();
            menu.GetItem(1).SetVisible(false);
        }

         private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Id is the adapter's item id for the tapped row, used here as the expense id.
            ViewModelBag.FarmExpenseId = Convert.ToInt32(e.Id);
            ViewModelBag.FarmExpenseTypeId = ViewModelBag.FarmExpenseTypeId;
            var intent = new Intent(this, typeof(CropInputDetailsActivity));
            StartActivity(intent);

            MakeDeleteInvisible();
        }

         private void MakeDeleteInvisible()
        {
            // Guards against a missing item 1; menu itself must already have been set by
            // OnCreateOptionsMenu.
            if (menu.GetItem(1) != null)
            {
                menu.GetItem(1).SetVisible(false);
            }          
        }

        /// <summary>
        /// Called by the detail adapter when a checkbox changes; shows the delete item as soon as
        /// one row is found ticked, and hides it when none is.
        /// </summary>
        public void RecievedListItemCheckClick(CheckBox box)
        {

            for (int i = 0; i < listView.ChildCount; i++)
            {
                LinearLayout linearLayout = (LinearLayout)listView.GetChildAt(i);
                var checkedBox = linearLayout.FindViewById<CheckBox>(Resource.Id.checkbox);
                if (checkedBox != null)
                {
                    if (checkedBox.Checked)
                    {
                        menu.GetItem(1).SetVisible(true);
                        return;
                    }
                }
            }
            menu.GetItem(1).SetVisible(false);
        }

        /// <summary>
        /// Asks AuthorizationManager for crop input access for the account, current crop year, farm
        /// and company; the company id falls back to its default value when CmpId has none.
        /// </summary>
        private void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            accessType = this.authorizationManager.CheckAccountAndResourceAccess(
                    AccessResources.CropInputs,
                    ViewModelBag.AccountAccessName,
                    ViewModelBag.CropYear,
                    ViewModelBag.FarmMasterId,
                    ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                    null);

            // Anything short of Write puts the llSummaries layout into read-only mode; FindViews
            // and OnCreateOptionsMenu both call this, so accessType is refreshed each time.
            if (accessType != AccessType.Write)
            {
                ActivityHelper.SetViewForReadOnly(this.FindViewById<LinearLayout>(Resource.Id.llSummaries));
            }
        }
    }

}
