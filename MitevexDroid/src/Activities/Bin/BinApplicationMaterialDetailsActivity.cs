/*
 * Edits one product line of a bin application. GetData loads the product named by the intent's
 * ProductId, or starts a new one, and keeps a clone as a snapshot; Bind then copies the values
 * into text views. From then on the text views hold the working state: the modal dialogs and the
 * pesticide picker write their results back into them, and SaveIntoViewModel copies them into the
 * model before any comparison or save. The potato-storage module access check, set once in
 * FindViews, decides whether the screen can be edited or is read-only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using Mitevex.Core.Util;
using Mitevex.Core.DataModel;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Bin
{
    /// <summary>
    /// Because orientation and keyboard changes are declared as handled, Android does not recreate
    /// the activity on rotation, so unsaved text in the views survives.
    /// </summary>
    [Activity(Label = "@string/productTitle", ParentActivity = typeof(BinApplicationDetailsActivity), WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class BinApplicationMaterialDetailsActivity : MitevexActivity
    {
        /// <summary>
        /// The record being edited; all fields except PesticideId reach it only through
        /// SaveIntoViewModel.
        /// </summary>
        FarmBinApplicationProductViewModel applicationProduct;
        /// <summary>
        /// Clone taken in GetData right after loading; OnBackPressed compares against it to decide
        /// whether to prompt about unsaved changes.
        /// </summary>
        FarmBinApplicationProductViewModel tempApplicationProduct;

        /// <summary>
        /// Same order as the names handed to the picker, so PesticideChosen can index this list by
        /// the clicked position.
        /// </summary>
        List<PesticideViewModel> pesticides = new List<PesticideViewModel>() { };

        LinearLayout llTargetPest;
        LinearLayout llComments;

        RelativeLayout rlCostPerUnit;
        RelativeLayout rlRate;

        TextView txtProduct;
        TextView txtCostPerUnit;
        TextView txtCostPerUnitUnit;
        TextView txtRate;
        TextView txtRateUnits;
        TextView txtTargetPest;
        TextView txtComments;
        /// <summary>
        /// Shows the current farm's currency symbol next to the cost.
        /// </summary>
        TextView textView3;

        /// <summary>
        /// Rate unit choices for the rate modal; Bind uses the first entry as a default for a
        /// product without a unit.
        /// </summary>
        private string[] units;
        /// <summary>
        /// Unit choices for the cost modal, loaded for the current company.
        /// </summary>
        private string[] conversions;
        private bool isPotatoStorageAccess;
        /// <summary>
        /// Full only with potato-storage access, otherwise Read; passed to every modal and checked
        /// before saving and before hooking up the product picker.
        /// </summary>
        private AccessType accessType;

        public BinApplicationMaterialDetailsActivity() : base()
        {
            this.Threadit = false;
        }

        public BinApplicationMaterialDetailsActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        #region Abstract Functions

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FarmActivityBinMaterialApplication);

            // A null company id becomes 0 here, while GetData uses -1 for the same case.
            isPotatoStorageAccess = ModuleAccessView.CheckAccess("MDL-POTATO-STORAGE", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());

            accessType = AccessType.Full;
            // Without access only the rate row is made read-only here; the other rows rely on the
            // Read access type passed to their modals.
            if (!isPotatoStorageAccess)
            {
                accessType = AccessType.Read;
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.llRate));
            }

            txtRate = ActivityHelper.FindTextView(view, Resource.Id.txtRate);
            txtRateUnits = ActivityHelper.FindTextView(view, Resource.Id.txtRateUnits);
            txtCostPerUnit = ActivityHelper.FindTextView(view, Resource.Id.txtCostPerUnit);
            txtCostPerUnitUnit = ActivityHelper.FindTextView(view, Resource.Id.txtCostPerUnitUnits);
            txtTargetPest = ActivityHelper.FindTextView(view, Resource.Id.txtTargetPest);
            txtComments = ActivityHelper.FindTextView(view, Resource.Id.txtCommentsDetails);
            txtProduct = ActivityHelper.FindTextView(view, Resource.Id.txtProduct);
            textView3 = ActivityHelper.FindTextView(view, Resource.Id.textView3);

            // The lambda reads txtRate and units when clicked, not when hooked up, so the modal
            // opens with the current value and the units loaded later in GetData.
            rlRate = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
            {

                ActivityHelper.SpawnGenericNumericUnitsModal(this, RateValueAndUnitsSelected, GetString(Resource.String.applicationRate), units, txtRate.Text, txtRateUnits.Text, InputTypes.NumberFlagDecimal, accessType);
            }, Resource.Id.rlRate);

            llTargetPest = (LinearLayout)ActivityHelper.HookUpView(view, () =>
            {
                ActivityHelper.SpawnTextEntryModal(this, TargetPestTextEntered, GetString(Resource.String.target), txtTargetPest.Text, accessType);
            }, Resource.Id.llTargetPest);

            llComments = (LinearLayout)ActivityHelper.HookUpView(view, () =>
            {
                ActivityHelper.SpawnTextEntryModalForPesticide(this, CommentsTextEntered, GetString(Resource.String.comments), txtComments.Text,accessType);
            }, Resource.Id.llComments);

            rlCostPerUnit = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
            {
                ActivityHelper.SpawnGenericNumericUnitsModal(this, CostValueAndUnitsSelected, GetString(Resource.String.applicationCost), conversions, txtCostPerUnit.Text, txtCostPerUnitUnit.Text, InputTypes.NumberFlagDecimal, accessType);
            }, Resource.Id.rlCost);

            var lblRate = ActivityHelper.FindTextView(view, Resource.Id.lblRate);
            var lblCostPerUnit = ActivityHelper.FindTextView(view, Resource.Id.lblCostPerUnit);
            var lblProduct = ActivityHelper.FindTextView(view, Resource.Id.lblProduct);

            // The asterisks mark the two fields that Validate requires: product and rate.
            lblRate.Text += " *";
            lblProduct.Text += " *";

            // With read access the product row gets no click handler, so the product cannot be
            // changed.
            if (accessType == AccessType.Full)
            {
                ActivityHelper.HookUpView(view, SelectProduct, Resource.Id.llSelectProduct);
            }
        }

        public override void GetData()
        {
            // A missing extra gives 0, which skips loading and leaves a fresh model; SaveIntoDb
            // later inserts it when its Id is 0.
            var pid = Intent.GetIntExtra("ProductId", 0);

            applicationProduct = new FarmBinApplicationProductViewModel();
            if (pid != 0)
            {
                applicationProduct.Get(pid);
            }

            units = Constants.PotatoStorageProductRateUnits;
            // A null company id is passed as -1.
            conversions = PesticideRateUnit.GetAllConCodes(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));

            // Snapshot taken before Bind, so it holds the loaded values rather than any default
            // unit Bind fills in.
            tempApplicationProduct = applicationProduct.Clone();

            //get all pesticides
            pesticides = PesticideViewModel.GetPotatoStorageProducts(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));
        }

        public override void GetRefreshableData()
        { }

        public override void Bind()
        {
            ActivityHelper.BindTextView(txtRate, applicationProduct.Rate);

            // Only a null unit gets the default; an empty string is left as is, and nothing
            // happens when units is null or empty.
            if (applicationProduct.RateUnit == null && units != null && units.Length > 0)
                applicationProduct.RateUnit = units[0];

            ActivityHelper.BindTextView(txtRateUnits, applicationProduct.RateUnit);
            ActivityHelper.BindTextView(txtCostPerUnit, applicationProduct.CostPerUnit);
            ActivityHelper.BindTextView(txtCostPerUnitUnit, applicationProduct.CostUnit);
            ActivityHelper.BindTextView(txtTargetPest, applicationProduct.TargetPest);
            ActivityHelper.BindTextView(txtComments, applicationProduct.Comments);
            ActivityHelper.BindTextView(txtProduct, applicationProduct.ProductName);
            ActivityHelper.BindTextView(textView3, ViewModelBag.GetCurrentFarmCurrencySymbol());
        }

        public override void ReBind()
        { }

        public override void Refresh()
        { }

        #endregion

        #region Callbacks

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.tick_check_menu, menu);
            this.menu = menu;

            // In read mode the tick icon is dimmed to alpha 100 of 255 but still shown.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.tick));

            if (accessType != AccessType.Full)
            {
                menu.GetItem(0).Icon.SetAlpha(100);
            }
            else
            {
                menu.GetItem(0).Icon.SetAlpha(255);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.action_Tick:
                    // In read mode tapping the tick disables the item instead of saving.
                    if (accessType == AccessType.Full)
                        SaveIntoDb();
                    else
                        item.SetEnabled(false);
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            if (accessType == AccessType.Full)
            {
                // Copies the text views into the model first so the comparison below sees the
                // edits; with "don't save" the activity finishes and the changed model is simply
                // dropped.
                SaveIntoViewModel();

                // The dialog appears only when Compare returns true; a false result, or a missing
                // snapshot, closes the screen at once.
                if (tempApplicationProduct == null || !applicationProduct.Compare(tempApplicationProduct))
                {
                    Finish();
                    return;
                }

                var builder = new AlertDialog.Builder(this);
                builder.SetMessage(GetString(Resource.String.dontSaveChanges));

                // The positive button is labelled cancel and does nothing, so the dialog closes
                // and the user stays on this screen.
                builder.SetPositiveButton(GetString(Resource.String.cancel), (sender, e) => { });

                // The negative button is the save action; SaveIntoDb validates again and finishes
                // the activity only on success.
                builder.SetNegativeButton(GetString(Resource.String.save), (sender, e) =>
                {
                    //Validate Screen
                    if (!Validate())
                    {
                        return;
                    }
                    SaveIntoDb();
                });

                builder.SetNeutralButton(GetString(Resource.String.dontsave), (sender, e) =>
                {
                    Finish();
                });
                var tempDialog = builder.Show();
                ActivityHelper.SetFont(tempDialog);
                return;
            }
            Finish();
        }

        #endregion

        #region Events

        /// <summary>
        /// An empty value clears both the rate and its unit; a non-empty value also clears the
        /// error set by Validate.
        /// </summary>
        private void RateValueAndUnitsSelected(string value, string unit)
        {
            if (!string.IsNullOrEmpty(value))
            {
                txtRate.Error = null;
                txtRate.Text = value;
                txtRateUnits.Text = unit;
            }
            else
            {
                txtRate.Text = "";
                txtRateUnits.Text = "";
            }
        }

        /// <summary>
        /// Same handling as the rate callback, applied to the cost fields.
        /// </summary>
        private void CostValueAndUnitsSelected(string value, string unit)
        {
            if (!string.IsNullOrEmpty(value))
            {
                txtCostPerUnit.Error = null;
                txtCostPerUnit.Text = value;
                txtCostPerUnitUnit.Text = unit;
            }
            else
            {
                txtCostPerUnit.Text = "";
                txtCostPerUnitUnit.Text = "";
            }
        }

        private void TargetPestTextEntered(string text)
        {
            // The field is reassigned to the view that HookUpTextView returns after it sets the
            // text; SaveIntoViewModel reads whatever this field holds.
            txtTargetPest = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTargetPest, text);
        }

        private void CommentsTextEntered(string text)
        {
            txtComments = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCommentsDetails, text);
        }

        private void SelectProduct()
        {
            // The current product name is passed along with the list of names, so the picker
            // receives the present choice.
            ActivityHelper.SpawnGenericList(this, GetString(Resource.String.productTitle), pesticides.Select(x => x.Name).ToArray(), PesticideChosen, txtProduct.Text);
        }

        private void PesticideChosen(object sender, AdapterView.ItemClickEventArgs e)
        {
            // SaveIntoViewModel does not touch the pesticide, so this PesticideId assignment is
            // the only way the choice reaches the saved record.
            txtProduct.Text = pesticides[e.Position].Name;
            applicationProduct.PesticideId = pesticides[e.Position].Id;
        }

        #endregion

        #region Utils
        /// <summary>
        /// Validates, copies the view values into the model, inserts or updates, then closes.
        /// Nothing is saved when validation fails.
        /// </summary>
        public void SaveIntoDb()
        {
            if (!Validate())
            {
                return;
            }
            SaveIntoViewModel();

            // Links the product to the bin application currently held in ViewModelBag.
            applicationProduct.ApplicationDetailId = ViewModelBag.FarmBinApplicationId;

            // An Id of 0 means the record is new and is inserted; any other Id is updated.
            if (applicationProduct.Id == 0)
            {
                applicationProduct.Insert();

            }
            else
            {
                applicationProduct.Update();
            }

            Finish();
        }

        private void SaveIntoViewModel()
        {
            // An empty rate is stored as 0, while an empty cost is stored as null.
            if (!string.IsNullOrEmpty(txtRate.Text))
            {
                applicationProduct.Rate = MitevexConvert.ToDecimal(txtRate.Text);
            }
            else
            {
                applicationProduct.Rate = 0;
            }

            // The rate unit and each text field below map empty text to null, so clearing a field
            // in the UI clears it in the record.
            if (!string.IsNullOrEmpty(txtRateUnits.Text))
            {
                applicationProduct.RateUnit = txtRateUnits.Text;
            }
            else
            {
                applicationProduct.RateUnit = null;
            }

            if (!string.IsNullOrEmpty(txtCostPerUnit.Text))
            {
                applicationProduct.CostPerUnit = MitevexConvert.ToDecimal(txtCostPerUnit.Text);
            }
            else
            {
                applicationProduct.CostPerUnit = null;
            }

            if (!string.IsNullOrEmpty(txtCostPerUnitUnit.Text))
            {
                applicationProduct.CostUnit = txtCostPerUnitUnit.Text;
            }
            else
            {
                applicationProduct.CostUnit = null;
            }


            if (!string.IsNullOrEmpty(txtComments.Text))
            {
                applicationProduct.Comments = txtComments.Text;
            }
            else
            {
                applicationProduct.Comments = null;
            }

            if (!string.IsNullOrEmpty(txtTargetPest.Text))
            {
                applicationProduct.TargetPest = txtTargetPest.Text;
            }
            else
            {
                applicationProduct.TargetPest = null;
            }
        }

        private bool Validate()
        {
            bool isValdiated = true;
            string errorMessage = "";

            // The product counts as missing when it is empty or still shows the "select"
            // placeholder text.
            if (string.IsNullOrEmpty(txtProduct.Text) || txtProduct.Text == GetString(Resource.String.select))
            {
                txtProduct.Error = GetString(Resource.String.productTitleError);
                errorMessage += txtProduct.Error + "\n";
                isValdiated = false;
            }
            else
            {
                txtProduct.Error = null;
            }

            // The rate is only checked for emptiness; its error is cleared by
            // RateValueAndUnitsSelected, not here.
            if (string.IsNullOrEmpty(txtRate.Text))
            {
                txtRate.Error = GetString(Resource.String.applicationRateError);
                errorMessage += txtRate.Error + "\n";
                isValdiated = false;
            }

            // All messages are collected first, so one alert lists every problem; when both
            // product and rate are missing it shows two lines.
            if (!isValdiated)
            {
                ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.MandatoryFields), errorMessage);
            }

            return isValdiated;
        }

        #endregion
    }
}
