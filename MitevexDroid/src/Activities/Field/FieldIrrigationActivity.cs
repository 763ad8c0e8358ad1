/*
 * Shows, creates and edits one irrigation or rainfall event for the session's field. GetData
 * builds a FarmEventViewModel: a fresh one with defaults when ViewModelBag.FarmEventId is 0,
 * otherwise one loaded by that id. Bind then pushes its values into the views, so GetData must run
 * before it. In FindViews the tap handlers are wired only for EditCreate access. Selection dialogs
 * and the comment modal write straight into irrigationDetails, while the picked date waits in the
 * date field until Save copies it, validates, then inserts or updates and closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Mitevex;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Mitevex.Droid.Validation;
using Mitevex.Core.Util;
using Mitevex.Core;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
	/// <summary>
	/// Declaring screen-size and orientation changes means rotation does not recreate the activity,
	/// so the field values and the edited view model survive it.
	/// </summary>
	[Activity(Label = "@string/irrigationDetailsTitle", ParentActivity = typeof(FieldIrrigationListActivity), ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
	public class FieldIrrigationActivity : MitevexActivity
	{
        /// <summary>
        /// Ids of the dialogs this screen opens through ShowDialog.
        /// </summary>
        enum Dialogs { Date }

        /// <summary>
        /// Working date edited by the picker, seeded from irrigationDetails.Date in GetData and
        /// copied back only in Save; its hour and minute carry over each time a new day is picked.
        /// </summary>
        DateTime date;
        /// <summary>
        /// Event being shown or edited; the selection handlers and TextEntered mutate it directly,
        /// and Save persists it.
        /// </summary>
        FarmEventViewModel irrigationDetails;
        FieldDetailViewModel fieldDetails;

        TextView   txtIrrigationDetail;
        TextView txtIrrigationSource;
        TextView   txtDate;
        TextView   txtComments;
        TextView   txtAmountUnit;
        EditText   etAmount;
        RelativeLayout rlDetail;
        RelativeLayout rlSource;
        RelativeLayout rlAmount;
        RelativeLayout rlComments;
        AuthorizationManager authorizationManager;
        /// <summary>
        /// Filled only when the water-source module check passes and the lookup returns a list; its
        /// order matches the source dialog items, so a clicked position maps to a MaterialId.
        /// </summary>
        private List<Material> IrrigationSourceTypes;
        public FieldIrrigationActivity()
        {
            Threadit = false;           
        }
        /// <summary>
        /// Constructor used by the Xamarin runtime when it wraps an existing Java instance.
        /// </summary>
        public FieldIrrigationActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        public override void FindViews()
        {
            // VerifyAccessType runs before the hookups because accessType decides below which rows
            // react to taps.
            this.view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.fieldIrrigationDetail);
            parentLayout = this.FindViewById<LinearLayout>(Resource.Id.parentLayout);
            VerifyAccessType();
            
            rlDetail = FindViewById<RelativeLayout>(Resource.Id.rlDetail);
            rlSource = FindViewById<RelativeLayout>(Resource.Id.rlMaterial);
            rlAmount = FindViewById<RelativeLayout>(Resource.Id.rlAmount);

            this.txtDate = FindViewById<TextView>(Resource.Id.txtDate);
            this.etAmount = view.FindEditText(Resource.Id.etAmount);

            txtIrrigationDetail = view.FindTextView(Resource.Id.txtDetails);
            txtIrrigationSource = view.FindTextView(Resource.Id.txtSource);
            // The comments row is hooked for every access type and passes accessType on to the
            // modal; the lambda reads irrigationDetails.Comments at tap time, so it sees the model
            // that GetData builds after this.
            rlComments = (RelativeLayout)view.HookUpView(() => ActivityHelper.SpawnTextEntryModal(this, TextEntered, GetString(Resource.String.comments), irrigationDetails.Comments, accessType, 0), Resource.Id.rlManual);
            rlAmount = FindViewById<RelativeLayout>(Resource.Id.rlAmount);
            txtComments = view.FindTextView(Resource.Id.txtComments);
            txtAmountUnit = view.FindTextView(Resource.Id.txtQtyUnit);

            // Without EditCreate access the detail, source, amount and date rows get no handlers
            // and the screen stays read-only.
            if (accessType == AccessType.EditCreate)
            {
                view.HookUpView(OpenDetailSelector, Resource.Id.rlDetail);
                view.HookUpView(OpenIrrigationSourceSelector, Resource.Id.rlMaterial);
                view.HookUpView(OpenAmountSelector, Resource.Id.rlAmount);
                ActivityHelper.FindTextView(view, Resource.Id.txtDate, () => ShowDialog((int)Dialogs.Date));

                // Each text change in the amount field validates it as a decimal against the
                // model's Rainfall property.
                ActivityHelper.FindEditText(view, Resource.Id.etAmount, (string a) => ActivityHelper.ValidatePropOnChange<decimal>(etAmount, this.irrigationDetails, "Rainfall"));
            }
        }

        public override void GetData()
        {
            this.fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            // Only consulted for new events: the value "Rain" gives a rain detail, and any other
            // value gives irrigation.
            string typeIrrigation = Intent.GetStringExtra("DefaultValue");
            irrigationDetails = new FarmEventViewModel();
            if (ViewModelBag.FarmEventId == 0)
            {     
                irrigationDetails.Id = 0;
                irrigationDetails.FrmId = fieldDetails.FrmId;
                irrigationDetails.CropYear = fieldDetails.CropYear;
                irrigationDetails.Type = (int)FarmEventTypes.Irrigation;
                if(typeIrrigation.Equals("Rain"))
                    irrigationDetails.Detail = (int)Constants.IrrigationType.Rain;
                else
                    irrigationDetails.Detail = (int)Constants.IrrigationType.Irrigation;
                irrigationDetails.Date = DateTime.Now;
                // Prefills source and material from the field's first irrigation event, but only
                // when that event has the same detail. For example, a new irrigation after an
                // earlier irrigation reuses that event's source, while a new rain event after an
                // irrigation does not.
                fieldDetails.GetFarmEventsForIrrigation();
                if (fieldDetails.FarmEvents != null && fieldDetails.FarmEvents.Count > 0)
                {
                    if(fieldDetails.FarmEvents[0].Detail == irrigationDetails.Detail)
                    {
                        irrigationDetails.Source = fieldDetails.FarmEvents[0].Source;
                        irrigationDetails.MaterialId = fieldDetails.FarmEvents[0].MaterialId;
                    }
                }
               
            }
            else
            {
                // An existing event without a stored date falls back to now, so the Date.Value
                // read below cannot be empty.
                irrigationDetails.Get(ViewModelBag.FarmEventId);

                if (!irrigationDetails.Date.HasValue)
                {
                    irrigationDetails.Date = DateTime.Now;
                }

            }
            this.date = irrigationDetails.Date.Value;
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            new FieldHeaderControl(this.FindViewById(Resource.Id.FieldHeaderControl), this.fieldDetails, false, this, true, null);
            // DetailString is the key into Constants.IrrigationDetails, and the bound text is its
            // display value.
            ActivityHelper.BindTextView(txtIrrigationDetail, Constants.IrrigationDetails[irrigationDetails.DetailString]);
            ActivityHelper.BindTextView(txtIrrigationSource, irrigationDetails.Source);

            // Formats with the current culture, e.g. a date of 5 March on a Tuesday shows as "Tue,
            // Mar. 05".
            ActivityHelper.BindTextView(txtDate, irrigationDetails.Date.Value.ToString("ddd, MMM. dd"));
            ActivityHelper.BindEditText(etAmount, irrigationDetails.Rainfall);
            ActivityHelper.BindTextView(txtComments, irrigationDetails.Comments);
            // A stored unit wins. A new event shows index 1 only when the account's VolumeMetric
            // is true, and index 0 when it is false or unset. An existing event without a unit
            // shows index 0. This only labels the view; RainfallUnit stays empty until the user
            // picks a unit.
            if (!string.IsNullOrEmpty(irrigationDetails.RainfallUnit))
            {
                ActivityHelper.BindTextView(txtAmountUnit, irrigationDetails.RainfallUnit);
            }
            else
            {
               
                if(irrigationDetails.Id == 0)
                {
                    if (!ViewModelBag.GetSessionAccountSettings().VolumeMetric.GetValueOrDefault(false))
                        ActivityHelper.BindTextView(txtAmountUnit, Constants.IrrigationAmountUnit[0]);
                    else
                        ActivityHelper.BindTextView(txtAmountUnit, Constants.IrrigationAmountUnit[1]);
                }
                else
                {
                    ActivityHelper.BindTextView(txtAmountUnit, Constants.IrrigationAmountUnit[0]);
                }
                
            }
        }

        public override void ReBind()
        {}

        public override void Refresh()
        {
            LoadMenuItems();
        }

        private void Save()
        {
            // Date and amount are copied into the model before Validate so validation sees what is
            // on screen.
            irrigationDetails.Date = date;
            irrigationDetails.Rainfall = etAmount.Text.ToDecimal();
            if (Validate() == false)
            {
                return;
            }

            Database.Instance.OpenConnection();

            // Id 0 marks an event that was never saved, so it is inserted; any other id updates
            // the stored event.
            if (irrigationDetails.Id == 0)
            {
                irrigationDetails.InsertForFieldIrrigation(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            }
            else
            {
                irrigationDetails.UpdateForFieldIrrigation(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            }
            // Reached only after a successful validation; a failed one returns early and leaves
            // the screen open with the user's input.
            this.Finish();
        }

        private bool Validate()
        {
            bool success = true;
            string validationMessage = "";
            // On failure every edit text is forced to show its own error, and the combined message
            // is toasted.
            if (!ViewModelValidator.ViewModelIsValid(irrigationDetails, out validationMessage))
            {
                ActivityHelper.ForceValidationOnAllEditTextFields(view);
                Toast.MakeText(this, validationMessage, ToastLength.Short).Show();
                success = false;
            }
            return success;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.saveMenu, menu);
            var item = menu.GetItem(0);
            item.SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.M_save, null, null));
            // The menu is kept so UnLockMenuItems and LoadMenuItems can change the save icon
            // later.
            this.menu = menu;
            LoadMenuItems();
            return base.OnCreateOptionsMenu(menu);
        }

        public override void UnLockMenuItems()
        {
            if (this.menu != null)
            {
                // Passes true whenever the user lacks EditCreate access.
                UpdateSaveMenuIcon(accessType != AccessType.EditCreate);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    this.Finish();
                    return true;
                case Resource.Id.mnuSaveMenu:

                    // Without EditCreate access, tapping save disables the item instead of saving.
                    if (accessType != AccessType.EditCreate)
                    {
                        item.SetEnabled(false);
                    }
                    else
                    {
                        this.Save();
                    }
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        protected override Dialog OnCreateDialog(int id)
        {
            // The id is ignored because Dialogs.Date is the only dialog; the picker opens on the
            // working date.
            DatePickerDialog dialog = ActivityHelper.CreateDatePickerDialog(this, OnDateSet, date);
            dialog.DatePicker.MaxDate = MitevexConvert.ToTotalMilliseconds(DateTime.MaxValue);
            return dialog;
        }

        private void TextEntered(string text)
        {
            irrigationDetails.Comments = text;
            this.txtComments.Text = text;
        }

        private void OpenDetailSelector()
        {
            var tmpList = new DialogFragmentGenericList
            {
                Title = GetString(Resource.String.irrigationDetails),
                Items = Constants.IrrigationDetails.Values.ToArray(),
                ItemSelected = irrigationDetail_ItemSelected,
                SelectedItem = irrigationDetails.DetailString
            };

            if (accessType == AccessType.EditCreate)
                tmpList.Show(this.FragmentManager, "dialog");
        }

        private void OpenAmountSelector()
        {
            var tmpList = new DialogFragmentGenericList
            {
                Title = GetString(Resource.String.amountUnitTitle),
                Items = Constants.IrrigationAmountUnit,
                ItemSelected = irrigationUnit_ItemSelected,
                SelectedItem = irrigationDetails.RainfallUnit
            };

            if (accessType == AccessType.EditCreate)
                tmpList.Show(this.FragmentManager, "dialog");
        }

        private void OpenIrrigationSourceSelector()
        {
            // Rain events have no source, so the selector does not open for them.
            if (irrigationDetails.DetailString != "Rain")
            {
                var irrSources = Constants.IrrigationSource;
                // With module access, the list comes from the water-source materials of the farm's
                // organization; otherwise, or when that lookup returns null, the fixed names in
                // Constants.IrrigationSource are offered.
                if(ModuleAccessView.CheckAccess("MDL-WATER-MATERIAL-SOURCES", ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()))
                        {
                    IrrigationSourceTypes = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), MaterialType.WaterSource, 0, true);
                    if (IrrigationSourceTypes != null)
                    {
                        irrSources = IrrigationSourceTypes.Select(x => x.Name).ToArray();
                    }
                }
               
                var tmpList = new DialogFragmentGenericList
                {
                    Title = GetString(Resource.String.irSource),
                    Items = irrSources,
                    ItemSelected = irrigationSource_ItemSelected,
                    SelectedItem = irrigationDetails.Source
                };

                if (accessType == AccessType.EditCreate) tmpList.Show(this.FragmentManager, "dialog");
            }
        }

        private void irrigationDetail_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // A click without a view is ignored.
            if (e.View == null)
            {
                return;
            }
            // The dialog items came from IrrigationDetails.Values, so the same position indexes
            // Values for the label and Keys for the stored DetailString; both rely on the
            // dictionary enumerating in the same order each time.
            this.view.HookUpTextView(null, Resource.Id.txtDetails, Constants.IrrigationDetails.Values.ElementAt(e.Position));
            irrigationDetails.DetailString = Constants.IrrigationDetails.Keys.ElementAt(e.Position);
            // Switching to rain clears the source, the material and the source label, since rain
            // events carry neither.
            if (irrigationDetails.DetailString == "Rain")
            {
                this.irrigationDetails.Source = "";
                this.irrigationDetails.MaterialId = null;
                this.view.HookUpTextView(null, Resource.Id.txtSource, "");
            }
        }

        private void irrigationUnit_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                TextView txt = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (txt != null)
                {
                    // The unit comes from the clicked row's Text1 view rather than from its
                    // position.
                    this.irrigationDetails.RainfallUnit = txt.Text;
                    this.view.HookUpTextView(null, Resource.Id.txtQtyUnit, txt.Text);
                }
            }
        }

        private void irrigationSource_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                TextView txt = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (txt != null)
                {
                    this.irrigationDetails.Source = txt.Text;                    
                    if (IrrigationSourceTypes != null)
                    {
                        // The position maps into the material list only when that list was loaded;
                        // when the fixed names were shown, only Source changes and MaterialId
                        // keeps its value.
                        this.irrigationDetails.MaterialId = IrrigationSourceTypes[e.Position].ID;
                    }
                    this.view.HookUpTextView(null, Resource.Id.txtSource, txt.Text);
                }
            }
        }

        private void UpdateDateDisplay()
        {
            this.txtDate.Text = date.ToString("ddd, MMM. dd");
        }

        private void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Keeps the hour and minute of the previous date and zeroes the seconds. For example,
            // 14:37:22 with 2 March picked gives 2 March 14:37:00.
            date = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, date.Hour, date.Minute, 0);
            UpdateDateDisplay();
        }

        public override void VerifyAccessType()
        {
            // Sets accessType through the base check; FindViews depends on this running first.
            CheckForViewAccess(10, true);
        }
    }
}
