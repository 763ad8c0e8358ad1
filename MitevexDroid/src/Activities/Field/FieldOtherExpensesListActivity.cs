/*
 * Lists the current field's other expenses and revenues for the crop year, and hands the chosen
 * entry or a new one to FieldOtherExpenseDetailsActivity. The entry id travels through the shared
 * ViewModelBag.OtherExpenseId, which is set before each start, while the expense-or-revenue choice
 * and the screen title go as intent extras. GetData loads the field details (used for the title)
 * and the entries, and Bind must run after it because it reads fieldDetails. The menu also opens
 * the farm's mechanical expense list.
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
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The other expenses and revenues of the current field and crop year (date, kind, cost). A tap
    /// opens the entry (FieldOtherExpenseDetailsActivity, ViewModelBag.OtherExpenseId); the menu
    /// adds an expense or a revenue ("isExpense", "ScreenTitle", OtherExpenseId 0).
    /// </summary>
    [Activity(Label = "@string/otherExpensesDetails", ParentActivity = typeof(FieldDetailsActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldOtherExpensesListActivity : MitevexActivity
    {
        private ListView lvExpenses;
        private TextView tvEmpty;
        private List<OtherExpensesViewModel> expenses = new List<OtherExpensesViewModel>();

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldOtherExpensesList);
            lvExpenses = view.FindViewById<ListView>(Resource.Id.lvFieldOtherExpensesList);
            lvExpenses.ItemClick += Expense_ItemClick;
            tvEmpty = view.FindViewById<TextView>(Resource.Id.tvFieldOtherExpensesListEmpty);
            listView = lvExpenses;
        }

        public override void GetData()
        {
            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            // A null result becomes an empty list, so Bind and the empty-state text work without a
            // null check.
            expenses = OtherExpensesViewModel.GetAllByFieldAndCropYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear) ?? new List<OtherExpensesViewModel>();
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            Title = fieldDetails.Name;
            // Each row joins only the non-empty display values with two spaces. Example: "A", ""
            // and "B" give "A  B", with no doubled gap where the empty value was.
            lvExpenses.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1,
                expenses.Select(x => string.Join("  ", new[] { x.DisplayValue1, x.DisplayValue2, x.DisplayValue3 }.Where(v => !string.IsNullOrEmpty(v)))).ToList());
            tvEmpty.Visibility = expenses.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        private void Expense_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The detail screen gets the entry through ViewModelBag rather than the intent, so
            // this must be set before StartActivity.
            ViewModelBag.OtherExpenseId = expenses[e.Position].Id;
            var intent = new Intent(this, typeof(FieldOtherExpenseDetailsActivity));
            // Any ExpenseType other than "10" opens as an expense; an entry of type "10" opens
            // with isExpense false.
            intent.PutExtra("isExpense", expenses[e.Position].ExpenseType != "10");
            intent.PutExtra("ScreenTitle", GetString(Resource.String.otherExpensesDetails));
            StartActivity(intent);
        }

        private void AddEntry(bool isExpense)
        {
            // 0 marks a new entry; without this reset, the id of the last opened entry would still
            // be held in ViewModelBag.
            ViewModelBag.OtherExpenseId = 0;
            var intent = new Intent(this, typeof(FieldOtherExpenseDetailsActivity));
            intent.PutExtra("isExpense", isExpense);
            // The title follows the chosen kind, whereas an opened entry always gets the general
            // details title.
            intent.PutExtra("ScreenTitle", GetString(isExpense ? Resource.String.fieldOtherExpensesAddExpense : Resource.String.fieldOtherExpensesAddRevenue));
            StartActivity(intent);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.field_other_expenses_list_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.menu_field_other_expenses_add_expense:
                    AddEntry(true);
                    return true;
                case Resource.Id.menu_field_other_expenses_add_revenue:
                    AddEntry(false);
                    return true;
                case Resource.Id.menu_field_other_expenses_mechanical:
                    StartActivity(new Intent(this, typeof(FieldOtherExpenseDetailsMechanicalListActivity)));
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
