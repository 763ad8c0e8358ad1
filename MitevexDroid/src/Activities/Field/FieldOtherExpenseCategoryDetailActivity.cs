/*
 * Lets the user create or edit one other-expense category by setting its name and choosing
 * variable or fixed. GetData builds the view model from intent extras, loads the stored record
 * when a non-zero Id is passed, and fills a list of sibling category names. Bind then copies the
 * name and expense type into the views. Checking a radio button rewrites ExpenseType and reloads
 * the sibling names, so Validate's duplicate check compares against categories of the currently
 * chosen type. Save writes the name back, inserts or updates the record and closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/cropDescTitle", ParentActivity = typeof(FieldOtherExpenseCategoryListActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldOtherExpenseCategoryDetailActivity : MitevexActivity
    {
        /// <summary>
        /// Holds the category being edited. GetData creates it, the radio handlers change its type
        /// and Save persists it.
        /// </summary>
        OtherExpenseCategoryViewModel otherExpenseCategory;
        LinearLayout llName;
        LinearLayout llExpenseType;
        RadioButton rbVariable;
        RadioButton rbFixed;
        EditText etName;
        /// <summary>
        /// Names of the other categories on the same farm with the same expense type. Validate
        /// rejects any name found here.
        /// </summary>
        List<string> categoriesList = new List<string>();

        public FieldOtherExpenseCategoryDetailActivity()
        {
            Threadit = false;
        }

        public FieldOtherExpenseCategoryDetailActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            view = this.PerformDefaultActivityFunctions(Resource.Layout.other_expense_category_detail);

            llName = view.FindViewById<LinearLayout>(Resource.Id.llName);
            llExpenseType = view.FindViewById<LinearLayout>(Resource.Id.llExpenseType);
            etName = view.FindViewById<EditText>(Resource.Id.etName);
            rbVariable = view.FindViewById<RadioButton>(Resource.Id.rbVariable);
            rbFixed = view.FindViewById<RadioButton>(Resource.Id.rbFixed);

            // Tapping anywhere on the name row moves focus to the text box, not only a tap on the
            // box itself.
            llName.Click += (s, e) =>
            {
                etName.RequestFocus();
            };

            rbVariable.Text = GetString(Resource.String.variable);
            rbFixed.Text = GetString(Resource.String.fixedExpenses);

            // With these handlers attached, checking a button from code in UpdateExpenseTypeUI
            // also runs them.
            rbVariable.CheckedChange += OnVariableExpenseSelected;
            rbFixed.CheckedChange += OnFixedExpenseSelected;
        }

        void UpdateExpenseTypeUI(string expenseType)
        {
            // Any value other than "1" selects Fixed. Checking a previously unchecked button fires
            // its CheckedChange handler, so a stored value such as "3" would be rewritten to "2".
            if (expenseType.Equals("1"))   //Variable
            {
                rbVariable.Checked = true;
            }
            else                            //Fixed
            {
                rbFixed.Checked = true;
            }
        }

        void OnVariableExpenseSelected(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // CheckedChange fires for unchecking as well as checking, so this handler acts only
            // when the button becomes checked.
            if (e.IsChecked)
            {
                otherExpenseCategory.ExpenseType = "1";
                FillCategoriesList();
            }
        }

        void OnFixedExpenseSelected(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                otherExpenseCategory.ExpenseType = "2";
                FillCategoriesList();
            }
        }

        public override void GetData()
        {
            otherExpenseCategory = new OtherExpenseCategoryViewModel();
            // Type defaults to 1 when the extra is absent. An Id of 0 means a new category that is
            // not loaded from storage.
            otherExpenseCategory.ExpenseType = Intent.GetStringExtra("ExpenseType");
            otherExpenseCategory.Type = Intent.GetIntExtra("Type", 1);

            int id = Intent.GetIntExtra("Id", 0);

            if (id != 0)
            {
                otherExpenseCategory.Get(id);
            }
            // Filled after the load so the record's own Id is known and can be excluded from the
            // duplicate list.
            FillCategoriesList();
        }

        public override void Bind()
        {
            etName.Text = otherExpenseCategory.Name;

            // An expense type of "10" hides the variable/fixed choice and leaves the type
            // unchanged. ExpenseType must be non-null here because Equals is called on it.
            if (otherExpenseCategory.ExpenseType.Equals("10"))
            {
                llExpenseType.Visibility = ViewStates.Gone;
            }
            else
            {
                UpdateExpenseTypeUI(otherExpenseCategory.ExpenseType);
            }
        }

        public override void GetRefreshableData()
        {
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.MenuInflater.Inflate(Resource.Menu.save_options_menu, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.check_thin, null, null));
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.save:
                    Save();
                    return true;
                case Android.Resource.Id.Home:
                    // Home closes the screen without saving, so unsaved edits are lost.
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        void Save()
        {
            if (!Validate())
            {
                return;
            }

            otherExpenseCategory.Name = etName.Text;

            // An Id of 0 means the record was never loaded, so it is inserted with the current
            // farm id. Otherwise the loaded record is updated.
            if (otherExpenseCategory.Id == 0)
            {
                otherExpenseCategory.FrmId = ViewModelBag.FarmMasterId;
                otherExpenseCategory.Insert();
            }
            else
            {
                otherExpenseCategory.Update();
            }

            Finish();
        }

        bool Validate()
        {
            string message = null;
            bool result = true;
            // Clears the previous error so a corrected name no longer shows it.
            etName.Error = null;

            var builder = new StringBuilder(message);

            // Both checks run and each failure adds its own line to the toast. The text box shows
            // only the last error set.
            if (string.IsNullOrWhiteSpace(etName.Text))
            {
                string nameRequiredMsg = GetString(Resource.String.msgNameRequired);
                builder.AppendLine(nameRequiredMsg);
                etName.Error = nameRequiredMsg;
                result = false;
            }

            // The match ignores case but not surrounding spaces: "fuel" clashes with an existing
            // "Fuel", while " Fuel" with a leading space does not.
            if (categoriesList.Contains(etName.Text, StringComparer.OrdinalIgnoreCase))
            {
                string nameAlreadyPresentMsg = GetString(Resource.String.categoryExists);
                builder.AppendLine(nameAlreadyPresentMsg);
                etName.Error = nameAlreadyPresentMsg;
                result = false;
            }

            message = builder.ToString();

            if (!result)
                Toast.MakeText(this, message, ToastLength.Short).Show();

            return result;
        }

        void FillCategoriesList()
        {
            // Excluding the record's own Id lets an edited category keep its current name without
            // being flagged as a duplicate. A new category's Id is 0 here.
            categoriesList = OtherExpenseCategoryViewModel.GetByFarmIdAndType(ViewModelBag.FarmMasterId, otherExpenseCategory.ExpenseType).Where(x => x.Id != otherExpenseCategory.Id).Select(x => x.Name).ToList();
        }
    }
}
