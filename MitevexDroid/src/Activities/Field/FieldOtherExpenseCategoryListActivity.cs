/*
 * Lists the farm's other-expense categories of one expense type so the user can pick one, or add,
 * edit or delete categories. The pick is handed back through the static
 * FieldOtherExpenseDetailsActivity.expenseValue. A tap sets it to the tapped category; leaving
 * with back or Home sets it from selectedExpenseId, which GetData takes from the Id extra or
 * resolves from the Description extra. Check boxes in the adapter toggle ids in
 * categoriesToBeDeleted, and the trash item shows only while that set is non-empty. Adding opens
 * the detail screen with the type extras, and a long press opens it for the pressed category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/cropDescTitle", ParentActivity = typeof(FieldOtherExpenseDetailsActivity), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class FieldOtherExpenseCategoryListActivity : MitevexActivity
    {
        /// <summary>
        /// Sentinel id meaning the incoming description matched no stored category. OnBackPressed
        /// then returns a category built from the description alone.
        /// </summary>
        private const int DEFAULT_EXPENSE_ID = 999;

        private List<OtherExpenseCategoryViewModel> expenseCategories;
        /// <summary>
        /// Ids checked for deletion. ReceivedListItemCheckClick toggles them, and the set is
        /// emptied after deleting or in Refresh.
        /// </summary>
        private List<int> categoriesToBeDeleted;
        private string expenseType;
        private string description;
        private int type;
        private int selectedExpenseId;

        ListView lvCategoryList;

        public FieldOtherExpenseCategoryListActivity()
        {
            Threadit = false;
        }

        public FieldOtherExpenseCategoryListActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews() {
            view = this.PerformDefaultActivityFunctions(Resource.Layout.other_expense_category_list);

            lvCategoryList = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.lvCategoryList);
            lvCategoryList.ItemLongClick += lvExpenseList_LongClick;
        }

        public override void GetData()
        {
            categoriesToBeDeleted = new List<int>();
            expenseType = Intent.GetStringExtra("ExpenseType");
            // Type defaults to 0 here and is only passed on to the detail screen when adding.
            type = Intent.GetIntExtra("Type", 0);

            selectedExpenseId = Intent.GetIntExtra("Id", 0);
            description = Intent.GetStringExtra("Description");

            // Categories must be loaded first because UpdateSelectedExpenseId searches them by
            // name.
            UpdateExpenseCategories();
            UpdateSelectedExpenseId();
        }

        public override void Bind()
        {
            // A new adapter is built on each call, so after ReBind the view shows the freshly
            // loaded list.
            lvCategoryList.Adapter = new ExpenseCategoryAdaptor(this, expenseCategories, ReceivedListItemCheckClick, AccessType.View);
        }

        public override void ReBind()
        {
            UpdateExpenseCategories();
            Bind();
        }

        public override void Refresh()
        {
            categoriesToBeDeleted.Clear();
            UpdateOptionsMenu();
        }

        public override void GetRefreshableData()
        {
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.category_management_menu, menu);
            // The menu is kept so UpdateOptionsMenu can show or hide the trash item later. Item 1
            // starts hidden because nothing is checked yet.
            this.menu = menu;
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.plus_simple_2, null, null));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.trash, null, null));
            menu.GetItem(1).SetVisible(false);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.add:
                    Intent intent = new Intent(this, typeof(FieldOtherExpenseCategoryDetailActivity));
                    // No Id extra is passed, so the detail screen treats this as a new category.
                    intent.PutExtra("ExpenseType", expenseType);
                    intent.PutExtra("Type", type);
                    StartActivity(intent);
                    return true;
                case Resource.Id.delete:
                    // DeleteAllSelectedDescriptions is handed over as the action to run for the
                    // checked rows.
                    ActivityHelper.CheckForPositiveIDsForDeleteVerification(this, lvCategoryList, () => DeleteAllSelectedDescriptions(), null);
                    return true;
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        void UpdateExpenseCategories()
        {
            expenseCategories = OtherExpenseCategoryViewModel.GetByFarmIdAndType(ViewModelBag.FarmMasterId, expenseType);
        }

        void UpdateSelectedExpenseId()
        {
            
            // Only an unset id or the sentinel is resolved from the description; a real id from
            // the intent is kept.
            if(selectedExpenseId == 0 || selectedExpenseId == DEFAULT_EXPENSE_ID)
            {
                if (!string.IsNullOrEmpty(description))
                {
                    // The name must match exactly, including case. With description "Fuel" and a
                    // stored "Fuel" of Id 42, the id becomes 42; with "Misc" and no match, it
                    // becomes 999. An empty description leaves 0 as 0.
                    selectedExpenseId = expenseCategories.Find(e => e.Name.Equals(description))?.Id ?? DEFAULT_EXPENSE_ID;
                }
            }
        }

        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            FieldOtherExpenseDetailsActivity.expenseValue = expenseCategories[e.Position];
            Finish();
        }

        private void lvExpenseList_LongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            Intent intent = new Intent(this, typeof(FieldOtherExpenseCategoryDetailActivity));
            intent.PutExtra("Id", expenseCategories[e.Position].Id);
            intent.PutExtra("ExpenseType", expenseCategories[e.Position].ExpenseType);
            intent.PutExtra("Type", expenseCategories[e.Position].Type);

            StartActivity(intent);
        }

        private void ReceivedListItemCheckClick(int categoryId)
        {
            // Toggles the id, so a second click on the same category removes it from the pending
            // set.
            if (categoriesToBeDeleted.Contains(categoryId))
            {
                categoriesToBeDeleted.Remove(categoryId);
            }
            else
            {
                categoriesToBeDeleted.Add(categoryId);
            }

            UpdateOptionsMenu();
        }

        private void DeleteAllSelectedDescriptions()
        {
            // Each id is loaded before Delete so the view model holds the record to remove.
            foreach (var cropDescriptionId in categoriesToBeDeleted)
            {
                OtherExpenseCategoryViewModel viewModel = new OtherExpenseCategoryViewModel();
                viewModel.Get(cropDescriptionId);
                viewModel.Delete();
            }

            categoriesToBeDeleted.Clear();
            UpdateOptionsMenu();
            // Reloads from storage and rebuilds the adapter so the deleted rows disappear.
            ReBind();
        }

        private void UpdateOptionsMenu()
        {
            // Null-safe because this can run before OnCreateOptionsMenu has stored the menu.
            menu?.GetItem(1)?.SetVisible(categoriesToBeDeleted.Count > 0);
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();

            // There are three outcomes. The sentinel returns an unsaved category with Id 999 named
            // after the description. An unset id, or one missing from the loaded list (such as a
            // deleted category), returns null. Otherwise the current list entry is returned, so a
            // rename made in the detail screen carries through.
            if(selectedExpenseId == DEFAULT_EXPENSE_ID)
            {
                FieldOtherExpenseDetailsActivity.expenseValue = new OtherExpenseCategoryViewModel() { Id = selectedExpenseId, Name = description };
            }
            else if (selectedExpenseId == 0 || expenseCategories.Where(e => e.Id == selectedExpenseId).Count() == 0)
            {
                FieldOtherExpenseDetailsActivity.expenseValue = null;
            }
            else
            {
                FieldOtherExpenseDetailsActivity.expenseValue = expenseCategories.Where(e => e.Id == selectedExpenseId).FirstOrDefault();
            }
            
            Finish();
        }
    }
}
