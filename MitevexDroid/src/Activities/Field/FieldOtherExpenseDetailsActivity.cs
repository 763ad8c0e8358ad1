/*
 * Creates or edits one other-expense record for the current field and can copy it onto extra
 * fields picked in a work order. GetData loads the record from the ids in ViewModelBag, or starts
 * a new one. It also fills in defaults and takes a clone as the baseline for change detection.
 * Bind relies on FindViews and GetData having run first, because it fills the views they set and
 * wires the handlers. Area, cost per area and total are linked inputs that the AfterTextChanged
 * handlers keep consistent by detaching each other while they write. Save persists the record and
 * any copies, and then CloseActivity clears the shared field-id lists.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Android.Views;
using Mitevex.Core.DataModel;
using System;
using Mitevex.Droid.Util;
using System.Linq;
using Braverix.CoreUi;
using Mitevex.Droid.Activities.GenericDialogs;
using Android.Graphics;

namespace Mitevex.Droid.Activities.Field
{
	/// <summary>
	/// Orientation and screen-size changes are handled without recreating the activity, so the
	/// working model and its snapshot survive a rotation.
	/// </summary>
	[Activity(Label = "@string/otherExpensesDetails", ParentActivity = typeof(FieldOtherExpensesListActivity), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class FieldOtherExpenseDetailsActivity : MitevexActivity
    {
        /// <summary>
        /// Working model for the screen: the input handlers and UpdateViewModel write into it, and
        /// SaveToDb persists it.
        /// </summary>
        public OtherExpensesViewModel otherExpense;
        /// <summary>
        /// Baseline cloned in GetData; OnBackPressed compares against it to detect edits and
        /// reverts to it on discard.
        /// </summary>
        private OtherExpensesViewModel tempOtherExpense;

        /// <summary>
        /// Expense types used to turn the ExpenseType code into a display name in Bind, and a
        /// picked name back into a code in spExpenseType_ItemSelected.
        /// </summary>
        private List<ExpenseType> expenseTypeValues;
        private TextView tvFieldName;
        private TextView txtExpenseType;
        private TextView txtDate;
        private TextView txtComments;
        private TextView txtDescription;
        private TextView txtAreaUnit;
        private TextView txtCostUnit;
        private TextView txtCostAreaUnit;
        private TextView txtTotalUnit;
        private EditText etArea;
        private EditText etCostPerArea;
        private EditText etTotal;
        private RelativeLayout rlComments;
        private LinearLayout llExpenseType;
        private LinearLayout llDescription;

        /// <summary>
        /// Read from the "isExpense" extra, which defaults to false; when false, the type is forced
        /// to "10" and the type selector is hidden.
        /// </summary>
        private bool isExpense = true;
        private ImageView ivEditIcon;
        private AuthorizationManager authorizationManager;
        /// <summary>
        /// Static, so it is shared across instances; it is cleared in GetData and on a type change,
        /// and applied by GetRefreshableData when set.
        /// </summary>
        public static OtherExpenseCategoryViewModel expenseValue;
        /// <summary>
        /// Id of the applied category, passed back as the "Id" extra when the category list is
        /// opened again; 0 until a category is applied.
        /// </summary>
        private int selectedExpenseId = 0;

        public override void FindViews()
        {
            // The returned root view is needed right away, because VerifyAccessType looks up
            // section1 on it.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.field_other_details);
            VerifyAccessType();

            tvFieldName = view.FindViewById<TextView>(Resource.Id.field_selection_input);
            txtExpenseType = view.FindViewById<TextView>(Resource.Id.tvExpenseType);
            txtDate = view.FindViewById<TextView>(Resource.Id.tvDate);
            txtComments = view.FindViewById<TextView>(Resource.Id.tvComment);
            txtDescription = view.FindViewById<TextView>(Resource.Id.tvDescription);
            txtAreaUnit = view.FindViewById<TextView>(Resource.Id.tvAreaUnit);
            txtCostUnit = view.FindViewById<TextView>(Resource.Id.tvCostUnit);
            txtCostAreaUnit = view.FindViewById<TextView>(Resource.Id.tvCostAreaUnit);
            txtTotalUnit = view.FindViewById<TextView>(Resource.Id.tvTotalUnit);
            // Looked up on the activity rather than on view, unlike the other controls.
            ivEditIcon = FindViewById<ImageView>(Resource.Id.editpencil);
            etArea = view.FindEditText(Resource.Id.etArea);
            etCostPerArea = view.FindEditText(Resource.Id.etCostPerArea);
            etTotal = view.FindEditText(Resource.Id.etTotal);
            rlComments = view.FindViewById<RelativeLayout>(Resource.Id.rlComment);
            llExpenseType = view.FindViewById<LinearLayout>(Resource.Id.llExpenseType);
            llDescription = view.FindViewById<LinearLayout>(Resource.Id.llDescription);
        }       

        public override void GetData()
        {
            // Bind and the back-press flow dereference this session copy of the field.
            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            otherExpense = new OtherExpensesViewModel();
            isExpense = Intent.GetBooleanExtra("isExpense", false);
            Title = Intent.GetStringExtra("ScreenTitle");

            // A nonzero OtherExpenseId means an existing record is loaded for editing; zero means
            // a new record.
            if (ViewModelBag.OtherExpenseId != 0)
            {
                FindViewById(Resource.Id.rlDenormaliztionInfo).Visibility = ViewStates.Gone;
                otherExpense.Get(ViewModelBag.OtherExpenseId);
            }
            else
            {

                // For a new record the work-order list holds only the current field, so Save adds
                // copies only for fields added later through EditFieldClick.
                ViewModelBag.workOrderFieldIds.Clear();
                ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);
                FindViewById(Resource.Id.fieldheader).Visibility = ViewStates.Gone;
            }
            // A record without its own area takes the field's area as the default.
            if (!otherExpense.DisplayArea.HasValue)
            {
                otherExpense.DisplayArea = fieldDetails.DisplayArea;
            }

            otherExpense.FldId = ViewModelBag.FieldDetailId;

            // Set after Get, so for a non-expense entry this overrides the stored type.
            if (!isExpense)
                otherExpense.ExpenseType = "10";

            expenseTypeValues = OtherExpensesViewModel.GetExpenseTypeByExpenseGroup();
            // Cloned only once and after the defaults above, so those defaults do not count as
            // unsaved changes.
            if (tempOtherExpense == null)
            {
                tempOtherExpense = otherExpense.Clone();
            }
            // Cleared so that a selection left over from an earlier screen is not applied by
            // GetRefreshableData.
            expenseValue = null;


        }

        public override void GetRefreshableData()
        {
            // When a category has been set, its name goes to both the label and the model, and its
            // id is kept for the next launch of the list.
            if (expenseValue != null)
            {
                txtDescription.Text = expenseValue.Name;
                otherExpense.Description = expenseValue.Name;
                selectedExpenseId = expenseValue.Id;
            }
        }

        public override void Bind()
        {
            // Without edit access the edit icon is disabled, so the field list cannot be opened.
            if (accessType != AccessType.Edit)
            {
                ivEditIcon.Alpha = 100;
                ivEditIcon.Enabled = false;
            }
            else
            {
                ivEditIcon.Alpha = 255;
                ivEditIcon.Enabled = true;
            }

            ivEditIcon.Click += EditFieldClick;
            // The icon is drawn in white from a glyph of the MaterialDesign font.
            ivEditIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\ue920'.ToString(), Resource.Font.MaterialDesign_Regular, null, Color.White, 125));

            //Fieldheader
            FieldHeaderControl fieldHeaderControl = new FieldHeaderControl(view.FindViewById(Resource.Id.fieldheader), fieldDetails, false, this, true);
            fieldHeaderControl.txtSummary.Visibility = ViewStates.Gone;

            // A new record hides the field header; an existing one hides the denormalization info.
            if (ViewModelBag.OtherExpenseId == 0)
            {
                //hide field header
                view.FindViewById(Resource.Id.fieldheader).Visibility = ViewStates.Gone;
            }
            else
            {
                //hide denormalization info
                view.FindViewById(Resource.Id.rlDenormaliztionInfo).Visibility = ViewStates.Gone;

            }

            //Header Image
            ImageView titleImageView = FindViewById<ImageView>(Resource.Id.title_header_image);
            ActivityHelper.SetFieldThumbnail(titleImageView, fieldDetails.Id, fieldDetails.ImageSourcePath, fieldDetails.CropYear);


            //Expense Type
            ActivityHelper.BindTextView(txtExpenseType, expenseTypeValues.Where(
                                                                    x => x.ext_type.ToString() == otherExpense.ExpenseType)
                                                                    .FirstOrDefault()?.ext_name
                                                        );

            // The expense-type label above is found by comparing each ext_type as a string with
            // the model's code; if nothing matches, the null-conditional passes null.
            ActivityHelper.BindTextView(tvFieldName, fieldDetails.Name);            
            ActivityHelper.BindTextView(txtDate, otherExpense.DisplayValue1);
            ActivityHelper.BindTextView(txtComments, otherExpense.Comments);

            //Labels
            ActivityHelper.BindTextView(txtAreaUnit, ViewModelBag.GetAreaUnit());
            ActivityHelper.BindTextView(txtComments, otherExpense.Comments);
            ActivityHelper.BindTextView(txtCostUnit, ViewModelBag.GetCurrentFarmCurrencySymbol());
            // Shown after the cost field as "/" followed by the area unit, so it reads as cost per
            // area.
            ActivityHelper.BindTextView(txtCostAreaUnit, "/" + ViewModelBag.GetAreaUnit());
            ActivityHelper.BindTextView(txtTotalUnit, ViewModelBag.GetCurrentFarmCurrencySymbol());
            ActivityHelper.BindTextView(txtDescription, otherExpense.Description);


            // Cost uses "N", which adds group separators and two decimals. Area uses "G29", which
            // drops trailing zeros, so 12.50 shows as 12.5.
            if (otherExpense.CostAcre.HasValue)
                ActivityHelper.BindEditText(etCostPerArea, otherExpense.CostAcre.Value.ToString("N"));
            if (otherExpense.DisplayArea.HasValue)
                ActivityHelper.BindEditText(etArea, otherExpense.DisplayArea.Value.ToString("G29"));

            // The starting total is computed from the texts just written. For example, cost 25 and
            // area 8 give "200.00" in an en-US culture.
            if (otherExpense.CostAcre.HasValue)
            {
                if (otherExpense.DisplayArea.HasValue)
                    etTotal.Text = (MitevexConvert.ToDecimal(etCostPerArea.Text) * MitevexConvert.ToDecimal(etArea.Text)).ToString("N");
            }
                       


            // Handlers are attached only after the starting values are written, so filling the
            // fields does not trigger a recalculation.
            etCostPerArea.AfterTextChanged += etCostArea_AfterTextChanged;
            etTotal.AfterTextChanged += etTotal_AfterTextChanged;
            etArea.AfterTextChanged += etArea_AfterTextChanged;

            // A non-expense entry has a fixed type, so the type menu and type row are hidden.
            if (!isExpense)
            {
                FindViewById(Resource.Id.llExpenseMenu).Visibility = ViewStates.Gone;
                llExpenseType.Visibility = ViewStates.Gone;
            }


            llExpenseType.Click += llExpenseType_Click;
            llDescription.Click += llDescription_Click;

            ActivityHelper.HookUpView(view, () => OpenDatePicker(), Resource.Id.llDate);
            // Comments are edited in a text modal; its callback CommentsEntered stores the text in
            // both the model and the label.
            ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(this, CommentsEntered, GetString(Resource.String.comment), txtComments.Text, accessType, 150), Resource.Id.llComment);
        }
        
        public override void ReBind()
        {
            //not needed       
        }

        public override void Refresh()
        {
            //not needed    
        }

        /// <summary>
        /// A cost change recomputes the total as cost × area, for example 12.5 × 8 = "100.00". The
        /// total handler is detached while writing; otherwise it would recompute cost from the new
        /// total and write back into etCostPerArea.
        /// </summary>
        void etCostArea_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            etTotal.AfterTextChanged -= etTotal_AfterTextChanged;

            otherExpense.CostAcre = MitevexConvert.ToDecimal(etCostPerArea.Text);
            etTotal.Text = (MitevexConvert.ToDecimal(etCostPerArea.Text) * MitevexConvert.ToDecimal(etArea.Text)).ToString("N");

            etTotal.AfterTextChanged += etTotal_AfterTextChanged;
        }

        /// <summary>
        /// An area change keeps the total fixed and derives cost per area as total ÷ area, so total
        /// 100 and area 8 give "12.50". Division by zero or an unparsable value is caught and gives
        /// 0, so .Value below always has a value.
        /// </summary>
        void etArea_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            etCostPerArea.AfterTextChanged -= etCostArea_AfterTextChanged;

            try  { otherExpense.CostAcre = MitevexConvert.ToDecimal(etTotal.Text) / MitevexConvert.ToDecimal(etArea.Text);  }
            catch { otherExpense.CostAcre = 0;}

            etCostPerArea.Text = otherExpense.CostAcre.Value.ToString("N");
            etCostPerArea.AfterTextChanged += etCostArea_AfterTextChanged;
        }

        /// <summary>
        /// A total change uses the same total ÷ area rule as an area change. The cost handler is
        /// detached so that writing etCostPerArea does not recompute the total and fire this
        /// handler again.
        /// </summary>
        void etTotal_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            etCostPerArea.AfterTextChanged -= etCostArea_AfterTextChanged;

            try { otherExpense.CostAcre = MitevexConvert.ToDecimal(etTotal.Text) / MitevexConvert.ToDecimal(etArea.Text); }
            catch { otherExpense.CostAcre = 0; }

            etCostPerArea.Text = otherExpense.CostAcre.Value.ToString("N");
            etCostPerArea.AfterTextChanged += etCostArea_AfterTextChanged;
        }

        private void llExpenseType_Click(object sender, EventArgs e)
        {
            OpenExpenseType();
        }

        /// <summary>
        /// Opens the category list only with edit access and for types 1, 2 or 10. The "Type" extra
        /// is 1 for types 1 and 2 and 2 otherwise, for example 2 for "10". The current id and
        /// description are passed along.
        /// </summary>
        private void llDescription_Click(object sender, EventArgs e)
        {
            if (accessType != AccessType.Edit)
                return;

            if (otherExpense.ExpenseType == "1" ||
                otherExpense.ExpenseType == "2" ||
                otherExpense.ExpenseType == "10")
            {

                var type = otherExpense.ExpenseType.Trim().Equals("1") || otherExpense.ExpenseType.Trim().Equals("2") ? 1 : 2;

                Intent intent = new Intent(this, typeof(FieldOtherExpenseCategoryListActivity));
                intent.PutExtra("ExpenseType", otherExpense.ExpenseType.Trim());
                intent.PutExtra("Type", type);
                intent.PutExtra("Id", selectedExpenseId);
                intent.PutExtra("Description", txtDescription.Text);

                StartActivity(intent);
            }
        }

        /// <summary>
        /// Checks type, description, area and cost. It marks each failing view with its message,
        /// gathers the messages one per line into a toast, and returns false if any check fails.
        /// </summary>
        public bool Validate()
        {
            string validName = "";
            
            bool retVal = true;

            var sb = new System.Text.StringBuilder(validName);

            if (string.IsNullOrEmpty(otherExpense.ExpenseType ))
            {
                string err = GetString(Resource.String.error_text_otherexpensetype);
                sb.AppendLine(err);

                txtExpenseType.Error = err;
                retVal = false;
            }

            if (string.IsNullOrWhiteSpace(txtDescription.Text))
            {
                string err = GetString(Resource.String.error_text_otherexpensedescription);
                sb.AppendLine(err);

                txtDescription.Error = err;
                retVal = false;
            }

            // Area and cost only need to be non-empty here; their numeric value is not checked.
            if (string.IsNullOrEmpty(etArea.Text))
            {
                string err = GetString(Resource.String.error_text_otherexpensearea);
                sb.AppendLine(err);

                etArea.Error = err;
                retVal = false;
            }

            if (string.IsNullOrEmpty(etCostPerArea.Text))
            {
                string err = GetString(Resource.String.datacolumn_costarea) + " " + GetString(Resource.String.hint_required);
                sb.AppendLine(err);

                etCostPerArea.Error = err;
                retVal = false;
            }

            validName = sb.ToString();
            
            if (!retVal)
            {
                Toast.MakeText(this, validName, ToastLength.Short).Show();
            }

            return retVal;
        }

        /// <summary>
        /// Copies are made only after the primary record saves. For example, a work-order list {7,
        /// 12, 15} with current field 7 inserts clones for 12 and 15.
        /// </summary>
        public void Save()
        {
            if (SaveToDb())
            {
                foreach (var fieldId in ViewModelBag.workOrderFieldIds.Where(x => x != ViewModelBag.FieldDetailId).Select(x => x).ToList())
		        {
                    var newExpense = otherExpense.Clone();
                    newExpense.FldId = fieldId;
                    newExpense.Insert();
                }

                // Reached only when SaveToDb succeeds, so a failed validation leaves the screen
                // open.
                CloseActivity();
            }
        }

        /// <summary>
        /// Validates first, then copies the view values into the model. Id 0 means insert, and the
        /// new id is written to ViewModelBag.OtherExpenseId; otherwise the record is updated.
        /// </summary>
        private bool SaveToDb()
        {
            if (!Validate())
            {
                return false;
            }

            UpdateViewModel();

            if (otherExpense.Id == 0)
            {
                otherExpense.Insert();
                ViewModelBag.OtherExpenseId = otherExpense.Id;
            }
            else
            {
                otherExpense.SessionId = null;
                otherExpense.Update();
            }

            return true;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.save_menu, menu);
            this.menu = menu;

            // The save icon is made partly transparent (alpha 100 of 255) without edit access.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.save));

            if (accessType != AccessType.Edit)
                menu.GetItem(0).Icon.SetAlpha(100);
            else
                menu.GetItem(0).Icon.SetAlpha(255);

            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Home runs OnBackPressed, so the unsaved-changes prompt applies there too. Save runs only
        /// with edit access; otherwise the menu item is disabled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;

            switch (id)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;

                case Resource.Id.menu_save_confirm:
                    if (accessType == AccessType.Edit)
                    {
                        Save();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }                    
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }       

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // 5001 matches the request sent by EditFieldClick. With three ids in the list, the
            // label reads the field name, "+2" and the fields string.
            if (resultCode == Result.Ok && requestCode == 5001)
            {
                tvFieldName.Text = fieldDetails.Name;

                if (ViewModelBag.workOrderFieldIds.Count > 1)
                {
                    tvFieldName.Text = fieldDetails.Name + " +" + (ViewModelBag.workOrderFieldIds.Count - 1) + " " + GetString(Resource.String.fields);
                }

            }
        }

        /// <summary>
        /// Copies view values into the model. An empty description or area becomes null, and an
        /// empty cost clears CostAcre; a non-empty cost is already in the model from the handlers.
        /// Both SaveToDb and OnBackPressed call this.
        /// </summary>
        private void UpdateViewModel()
        {
            if (!otherExpense.Date.HasValue)
            {
                // A record saved without a picked date gets today's date.
                otherExpense.Date = DateTime.Today;
            }

            if (!string.IsNullOrEmpty(txtDescription.Text))
            {
                otherExpense.Description = txtDescription.Text;
            }
            else
            {
                otherExpense.Description = null;
            }

            if (string.IsNullOrEmpty(etCostPerArea.Text))
            {
                otherExpense.CostAcre = null;
            }

            if (!string.IsNullOrEmpty(etArea.Text))
            {
                otherExpense.DisplayArea = MitevexConvert.ToDecimal(etArea.Text);
            }
            else
            {
                otherExpense.DisplayArea = null;
            }



            otherExpense.Type = "A";
        }

        /// <summary>
        /// Syncs the views into the model, then shows the prompt when Compare against the baseline
        /// returns true. Without a prompt the screen closes directly.
        /// </summary>
        public override void OnBackPressed()
        {            
            UpdateViewModel();

            if (tempOtherExpense != null && otherExpense.Compare(tempOtherExpense))
            {               
                var alertDialog = new Android.App.AlertDialog.Builder(this);
                alertDialog.SetMessage(GetString(Resource.String.unsaved_changes));
                // The button labelled cancel only dismisses the dialog, leaving the edit screen
                // open.
                alertDialog.SetPositiveButton(GetString(Resource.String.cancel), (a, b) =>
                {
                    //do nothing
                });
                alertDialog.SetNegativeButton(GetString(Resource.String.save), (a, b) =>
                {
                    // Save closes the screen only if validation passes; otherwise the user stays
                    // on the screen with the errors shown.
                    Save();
                });
                alertDialog.SetNeutralButton(GetString(Resource.String.dont_save), (a, b) =>
                {
                    //revert to original
                    if (otherExpense.Compare(tempOtherExpense) && otherExpense.Id != 0)
                    {
                        // Only an existing record is reverted to the snapshot; a new one was never
                        // stored.
                        otherExpense.Revert(tempOtherExpense);
                    }
                    CloseActivity();
                });
                
                alertDialog.Show();
                return;
            }

            CloseActivity();
        }

        /// <summary>
        /// Access is checked for the current account, crop year, farm, company and field. Section1
        /// is then set read-only or writable.
        /// </summary>
        public override void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.OtherExpense, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);

            if (accessType != AccessType.Edit)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.section1));
            }
            else
            {
                ActivityHelper.SetViewForWriteOnly(view.FindViewById<LinearLayout>(Resource.Id.section1));
            }
        }


        /// <summary>
        /// The picker offers only types 1 and 2 by name; the selection is handled in
        /// spExpenseType_ItemSelected.
        /// </summary>
        private void OpenExpenseType()
        {
            if (accessType != AccessType.Edit)
                return;

            var titles = GetString(Resource.String.type);
            var radioSelector = new DialogFragmentGenericList(accessType, false)
            {
                Title = titles,                
                Items = expenseTypeValues.Where(x=> 
                                                        x.ext_type.ToString() == "1" || 
                                                        x.ext_type.ToString() == "2"                                                        
                                                )
                                         .Select(x => x.ext_name)
                                         .ToArray(),
                ItemSelected = spExpenseType_ItemSelected,
                SelectedItem = otherExpense.DisplayValue2
            };

            radioSelector.Show(FragmentManager, "dialog");
        }

        private void OpenDatePicker()
        {
            if (accessType != AccessType.Edit)
                return;

            // The picker opens on now when the record has no date yet.
            var dateVal = otherExpense.Date ?? DateTime.Now;

            var dialog = ActivityHelper.CreateDatePickerDialog(this, OnDateSet, dateVal);
            dialog.Show();
        }

        private void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            otherExpense.Date = e.Date;
            // The label is written directly here, while Bind shows the model's DisplayValue1.
            txtDate.Text = e.Date.ToString("ddd, MMM. dd");
        }

        private void CommentsEntered(string text)
        {
            otherExpense.Comments = text;
            txtComments.Text = text;
        }

        private void EditFieldClick(object sender, EventArgs e)
        {
            // Opens the field list in work-order mode; OnActivityResult handles the result under
            // request code 5001.
            Intent intent = new Intent(this, typeof(FieldListActivity));
            intent.PutExtra("IsWorkOrder", true);
            StartActivityForResult(intent, 5001);
        }

        /// <summary>
        /// Reads the picked name from the row's Text1 and maps it back to a type code. When the
        /// type changes, the description and expenseValue are cleared, because categories depend on
        /// the type.
        /// </summary>
        private void spExpenseType_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var textView = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);

                var selectedText = textView.Text;

                if (textView != null && !txtExpenseType.Text.Equals(selectedText))
                {
                    txtExpenseType.Text = selectedText;
                    var selectedFuelType = expenseTypeValues.Where(x => x.ext_name == selectedText).Select(x => x).First();
                    otherExpense.ExpenseType = selectedFuelType.ext_type;
                    txtDescription.Text = "";
                    expenseValue = null;
                }

            }
        }

        /// <summary>
        /// Clears both shared field-id lists so the next screen does not inherit this multi-field
        /// selection, then finishes.
        /// </summary>
        private void CloseActivity()
        {
            ViewModelBag.workOrderFieldIds.Clear();
            ViewModelBag.fieldListWorkOrderFieldIds.Clear();

            Finish();
        }
    }
}
