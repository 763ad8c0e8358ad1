/*
 * Shows the current farm's mechanical expenses as one-line text rows and opens the detail screen
 * to view one or add one. GetData loads and filters the list, and Bind turns each expense into a
 * row string through Describe. On a tap, the row position is used as an index back into the same
 * list. OnRestart reloads and rebinds, so changes made on the detail screen appear when the user
 * comes back.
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
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The current farm's mechanical expenses (FarmMechanicalExpense), by name, with their cost and
    /// unit. A tap opens the expense in FieldOtherExpenseDetailsMechanicalDetailActivity ("Id"); the
    /// menu adds one (Id 0). Deleted expenses are left out.
    /// </summary>
    [Activity(Label = "@string/mechanicalExpensesTitle", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldOtherExpenseDetailsMechanicalListActivity : MitevexActivity
    {
        private ListView lvExpenses;
        private TextView tvEmpty;
        private List<FarmMechanicalExpense> expenses = new List<FarmMechanicalExpense>();

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldOtherExpenseMechanicalList);
            lvExpenses = view.FindViewById<ListView>(Resource.Id.lvMechanicalExpenses);
            lvExpenses.ItemClick += Expense_ItemClick;
            tvEmpty = view.FindViewById<TextView>(Resource.Id.tvMechanicalExpensesEmpty);
            listView = lvExpenses;
        }

        public override void GetData()
        {
            expenses = FarmMechanicalExpense.GetByFarmId(ViewModelBag.FarmMasterId).Where(x => !x.fme_deleted).ToList();
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            // Rows are built from expenses in their order, so a row's position is also its index
            // in expenses; Expense_ItemClick depends on the two being rebuilt together.
            lvExpenses.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, expenses.Select(Describe).ToList());
            tvEmpty.Visibility = expenses.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        private string Describe(FarmMechanicalExpense expense)
        {
            // The cost gets the farm's currency symbol and the current culture's "N" number
            // format; with no cost this part is empty.
            var cost = expense.fme_cost.HasValue ? ViewModelBag.GetCurrentFarmCurrencySymbol() + expense.fme_cost.Value.ToString("N") : string.Empty;
            var unit = string.IsNullOrWhiteSpace(expense.fme_cost_unit) ? string.Empty : "/" + expense.fme_cost_unit.Trim();
            // Example: name "Diesel", cost 1234.5 and unit " L " give "Diesel  $1,234.50/L" with a
            // dollar symbol and an English culture. With neither cost nor unit, Trim drops the two
            // trailing spaces and leaves the name alone. A unit without a cost gives "Diesel  /L".
            return (expense.fme_name + "  " + cost + unit).Trim();
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            // The list is held in a field, so without this reload it would still show the state
            // from before the detail screen was opened.
            GetData();
            Bind();
        }

        private void Expense_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Only the id is passed; the detail screen loads the expense itself.
            OpenExpense(expenses[e.Position].fme_id);
        }

        private void OpenExpense(int id)
        {
            var intent = new Intent(this, typeof(FieldOtherExpenseDetailsMechanicalDetailActivity));
            intent.PutExtra("Id", id);
            StartActivity(intent);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.field_other_expense_mechanical_list_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.menu_mechanical_expense_add:
                    OpenExpense(0);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
