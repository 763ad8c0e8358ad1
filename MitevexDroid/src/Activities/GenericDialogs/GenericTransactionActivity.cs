/*
 * Edits one grain movement record: it moves a quantity from an origin (field, bin, contract or
 * free text) to a destination, with crop, units, lot, ticket, truck, weight and photos. FindViews
 * wires the views and works out access, GetData loads ViewModelBag.CurrentTransaction or builds a
 * new record prefilled from an earlier one, and Bind copies the record into the views. Edit
 * callbacks and picker handlers then write straight into the shared transaction field. Save
 * validates, converts volumes, and inserts or updates the row and its asset link before finishing.
 * Endpoint pickers are child activities whose results come back through OnActivityResult as
 * Direction and Id extras.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Bin;
using Mitevex.Droid.Activities.Contract;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.FarmReport;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.GenericDialogs {
    /// <summary>
    /// ConfigurationChanges for ScreenSize and Orientation stop the platform from recreating the
    /// activity on rotation, so fields such as transaction, date and the pickers keep their state.
    /// StateHidden keeps the keyboard closed when the screen opens.
    /// </summary>
    [Activity(Label = "@string/binTransactionTitle", WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class GenericTransactionActivity : MitevexActivity {
        // Bin tran activity
        DateTime date;
        /// <summary>
        /// startDate and endDate back the pick start and end fields, which exist only when
        /// isValravanAccess is true. The four picker handlers reject any choice that would put
        /// startDate after endDate.
        /// </summary>
        DateTime startDate;
        DateTime endDate;
        /// <summary>
        /// These four labels are assigned only in the isValravanAccess branch of FindViews, so on
        /// other screens they stay null and Bind does not touch them.
        /// </summary>
        TextView txtStartDate;
        TextView txtStartTime;
        TextView txtEndDate;
        TextView txtEndTime;
        /// <summary>
        /// These pickers are built once in GetData with the loaded start and end values and handed
        /// out by OnCreateDialog for ids 2 to 5. The rejection paths in the set handlers call
        /// UpdateDate or UpdateTime on them to roll the shown value back.
        /// </summary>
        DatePickerDialog startDatePickerDialog;
        DatePickerDialog endDatePickerDialog;
        TimePickerDialog startTimePickerDialog;
        TimePickerDialog endTimePickerDialog;
        /// <summary>
        /// txtDate and txtTime show the single date field, which is used when isValravanAccess is
        /// false; dialog ids 0 and 1 edit it.
        /// </summary>
        TextView txtDate;
        TextView txtTime;
        TextView txtComments;
        TextView txtOther;
        TextView txtOriginType;
        TextView txtOrigin;
        TextView txtDestType;
        TextView txtDest;
        ImageView ivDestType;
        ImageView ivOriginType;
        /// <summary>
        /// The edit texts below are read again in Save, so the values stored there come from their
        /// text at save time and not only from the live callbacks.
        /// </summary>
        EditText etAmount;
        EditText etNetAmount;
        EditText etOrigin;
        EditText etDest;
        EditText etMoisture;
        EditText etProtein;
        EditText etTicket;
        EditText etTruck;
        EditText etPickName;
        EditText etWeight;
        EditText etLot;
        EditText etArea;
        /// <summary>
        /// The record being edited. It comes from ViewModelBag.CurrentTransaction or is created in
        /// GetData, every handler writes into it directly, and Save persists it with Insert or
        /// Update depending on IsNew.
        /// </summary>
        FarmBinTransactionViewModel transaction;
        /// <summary>
        /// Ids 2 to 5 select the pick start and end pickers in OnCreateDialog. Ids 0 and 1 are
        /// already taken by the single date and time pickers, so these must not reuse them.
        /// </summary>
        public const int START_DATE_DIALOG_ID = 2;
        public const int START_TIME_DIALOG_ID = 3;
        public const int END_DATE_DIALOG_ID = 4;
        public const int END_TIME_DIALOG_ID = 5;
        /// <summary>
        /// Limits passed to ActivityHelper.LimitDecimal by etWeight_AfterTextChanged: up to 8
        /// digits before the decimal point and 2 after it.
        /// </summary>
        public const int MAX_BEFORE_POINT = 8;
        public const int MAX_DECIMAL = 2;
        /// <summary>
        /// Resolved endpoint models from GetModel. They are null when the id is null or no endpoint
        /// has been picked yet. Save refuses to continue when either one is null and its type is
        /// not "Other", unless the row is a reset or an inventory adjustment.
        /// </summary>
        ISearchable OriginViewModel;
        ISearchable DestinationViewModel;

        decimal previousValue;
        decimal previousNetValue;
        string previousUnits;
        string OrigExpandedName;
        string DestExpandedName;
        TextView txtUnits;
        TextView txtNetUnits;
        TextView txtLot;
        TextView txtAreaUnits;
        /// <summary>
        /// Units offered by both unit pickers. GrossUnitSelected reads the chosen entry by list
        /// position, so this must be the same array the picker was shown. GetData and LimitUnitList
        /// replace it as the crop or endpoints change.
        /// </summary>
        string[] UnitList;
        CropSelectorControl cropSelector;
        BinTransactionController binTransactionController;
        LinearLayout llOrigin, llDestination, llTransactionContent;
        RelativeLayout rlNet, rlTruck;

        /// <summary>
        /// Set by truck_selected when the add-truck row is picked. etTruck_AfterTextChanged
        /// consumes it once to focus and select the truck text, then clears it.
        /// </summary>
        public static bool newTruck = false;
        AuthorizationManager authorizationManager;
        /// <summary>
        /// Truck picker entries. Index 0 always holds the add-truck label, and indexes 1 to n hold
        /// the farm's truck names, so a picked row must be compared against that label before it is
        /// used as a truck.
        /// </summary>
        string[] trucks;
        InputMethodManager imm;
        /// <summary>
        /// Holds the ticket regex (Validator), the optional reformatting pair (FormatterMatch,
        /// FormatterReplacement) and the Tooltip shown on failure. GetData fills it only when the
        /// farm has a FarmTicketNumValidator.
        /// </summary>
        FarmTicketNumValidatorViewModel farmTicketValidator;
        /// <summary>
        /// Set by FindAndCloneLastTransactionOfThisType. Bind uses it to look up the asset of the
        /// earlier transaction when a new Sytato field transaction has no id yet.
        /// </summary>
        FarmBinTransactionViewModel previousTransaction; // used only when Sytato is set

        /// <summary>
        /// Set in VerifyAccessType. When true, the screen switches to the pick layout: start and
        /// end dates, map colour and pick name. The Ticket value is then read from and written to
        /// etPickName instead of etTicket.
        /// </summary>
        bool isValravanAccess;
        private Button btnPickColor;
        /// <summary>
        /// Lot groups of the origin bin, filled by BindLot or by Bind for existing rows. The lot
        /// picker in LotOutClicked indexes into this list by the picked position.
        /// </summary>
        List<FarmBinTransactionViewModel.LotGroup> lots;
        /// <summary>
        /// When true, BindLot gives a field-origin transaction a default lot number through
        /// PopulateDefaultLotNumber.
        /// </summary>
        bool CanAutoCreateBinLot;

        public GenericTransactionActivity() {
            Threadit = false;
            ReturnOnResume = true;
        }

        /// <summary>
        /// Constructor the runtime uses when it wraps an existing Java-side instance of this
        /// activity.
        /// </summary>
        public GenericTransactionActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Inflates the layout and attaches handlers. Most edit-text callbacks write parsed values
        /// straight into transaction, so they depend on GetData having assigned transaction before
        /// the user types.
        /// </summary>
        public override void FindViews() {

            // The view returned here is the root that all later HookUp and FindEditText lookups
            // search, so it has to be assigned first.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.BinTransaction);
            // This must run before the views below because it sets accessType and isValravanAccess,
            // which decide the click handlers and which sections are shown.
            VerifyAccessType();

            // Ids 0 and 1 are turned into the date and time pickers for the date field in
            // OnCreateDialog.
            this.txtDate = view.HookUpTextView(Resource.Id.txtDate, delegate { ShowDialog(0); });

            this.txtTime = view.HookUpTextView(Resource.Id.txtTime, delegate { ShowDialog(1); });

            // Keeps Volume in step with the typed text while editing. Save recomputes Volume from
            // the raw text and the chosen unit, converting to bushels for weight units, so this
            // live value is only an interim copy.
            this.etAmount = ActivityHelper.FindEditText(view, Resource.Id.etAmount, delegate(string a) {
                                                                        transaction.Volume = ActivityHelper.GetConvertedValue<decimal?>(etAmount.Text); 

                                                                    });

            // DisplayArea is parsed here as the user types. Save parses etArea again with
            // invariant rules before storing it.
            this.etArea = ActivityHelper.FindEditText(view, Resource.Id.etArea, delegate (string a) {
                                                                        transaction.DisplayArea = ActivityHelper.GetConvertedValue<decimal?>(etArea.Text);

                                                                     });



            // The gross and net unit pickers both report to GrossUnitSelected, so choosing in
            // either one sets both units to the same value. The current unit is passed so the list
            // can mark it.
            this.txtUnits = view.HookUpTextView(Resource.Id.txtUnits, () => ActivityHelper.SpawnGenericList(this, GetString(Resource.String.unitTitle), UnitList, GrossUnitSelected, transaction.VolEnteredUnits, accessType));

            // No handler is attached: the area unit is display only, and Bind fills it from
            // ViewModelBag.GetAreaUnit.
            this.txtAreaUnits = view.HookUpTextView(Resource.Id.txtAreaUnits, null);

            // NetVolume is set from the raw typed number here. Save later sets NetVolumeEntered
            // from the text and recomputes NetVolume through Unit.Convert.
            etNetAmount = ActivityHelper.FindEditText(view, Resource.Id.etNetAmount, delegate(string a) {
                                                                        transaction.NetVolume = ActivityHelper.GetConvertedValue<decimal?>(etNetAmount.Text); });


            txtNetUnits = view.HookUpTextView(Resource.Id.txtNetUnits, () => ActivityHelper.SpawnGenericList(this, GetString(Resource.String.unitTitle), UnitList, GrossUnitSelected, transaction.NetVolumeEnteredUnit, accessType));

            // etFrom and etTo take free-text endpoints. ShowOrHideVisibleSections shows them
            // instead of txtOrigin or txtDest only when the matching type is "Other".
            etOrigin = this.FindViewById<EditText>(Resource.Id.etFrom);
            etDest = this.FindViewById<EditText>(Resource.Id.etTo);
            etMoisture = ActivityHelper.FindEditText(view, Resource.Id.etMoisture, delegate(string a) {
                                                   transaction.Moisture = ActivityHelper.GetConvertedValue<decimal?>(etMoisture.Text); }); 
            etProtein = ActivityHelper.FindEditText(view, Resource.Id.etProtein, delegate(string a) { 
                                                                                        transaction.Protein = ActivityHelper.GetConvertedValue<decimal?>(etProtein.Text);}); 
            etLot = ActivityHelper.FindEditText(view, Resource.Id.etLot, delegate(string a) { 
                                                                                        transaction.Lot = etLot.Text;}); 
            // The ticket field has no text callback. Its text is read by Validate and Save, and
            // SetTicketFormat rewrites it whenever focus changes.
            etTicket = ActivityHelper.FindEditText(view, Resource.Id.etTicket, null); 
            etTicket.FocusChange += etTicket_FocusChange;
            etTruck = ActivityHelper.FindEditText(view, Resource.Id.etTruck, null); 
            etWeight = ActivityHelper.FindEditText(view, Resource.Id.etWeight, null);


            ivOriginType = this.FindViewById<ImageView>(Resource.Id.ivTransactionFrom);
            ivDestType = this.FindViewById<ImageView>(Resource.Id.ivTransactionTo);

            // Both endpoint icons get a tint from a colour resource when the Mitevex theme is not
            // active.
            if(!AppTheme.Instance.IsMitevexTheme) {
                ivOriginType.SetColorFilter(new Color(ContextCompat.GetColor(this, Resource.Color.mitevex_icon_tinted)), PorterDuff.Mode.SrcAtop);
                ivDestType.SetColorFilter(new Color(ContextCompat.GetColor(this, Resource.Color.mitevex_icon_tinted)), PorterDuff.Mode.SrcAtop);
            }

            // Only read-write users get tap handlers on the endpoint types and names. In any other
            // access mode the same views are looked up without handlers, so tapping them does
            // nothing.
            if (accessType == AccessType.RW) {
                txtOriginType = view.HookUpTextView(Resource.Id.txtTransactionFrom, delegate { SpawnOriginTypeDialog(); });
                txtDestType = view.HookUpTextView(Resource.Id.txtTransactionTo, delegate { SpawnDestinationTypeDialog(); });
                txtOrigin = view.HookUpTextView(Resource.Id.txtFrom, delegate { SpawnOriginDialog(); });
                txtDest = view.HookUpTextView(Resource.Id.txtTo, delegate { SpawnDestinationDialog(); });

                ivOriginType.Click += delegate { SpawnOriginTypeDialog(); };
                ivDestType.Click += delegate { SpawnDestinationTypeDialog(); };
            } else {
                txtOriginType = this.FindViewById<TextView>(Resource.Id.txtTransactionFrom);
                txtDestType = this.FindViewById<TextView>(Resource.Id.txtTransactionTo);
                txtOrigin = this.FindViewById<TextView>(Resource.Id.txtFrom);
                txtDest = this.FindViewById<TextView>(Resource.Id.txtTo);
            }

            // Both note fields open a modal text entry that is seeded with the stored value. The
            // callbacks write the transaction and the label together, and Other notes are capped
            // at 250 characters.
            view.HookUpView(delegate { ActivityHelper.SpawnTextEntryModal(this, CommentsEntered, GetString(Resource.String.CommentsTitle), transaction.Notes, accessType); }, Resource.Id.comments);
            view.HookUpView(delegate { ActivityHelper.SpawnTextEntryModal(this, OtherNotesEntered, GetString(Resource.String.OtherNotesTitle), transaction.Other, accessType, CharMaxLength: 250); }, Resource.Id.other);

            txtComments = this.FindViewById<TextView>(Resource.Id.txtComments);
            txtOther = this.FindViewById<TextView>(Resource.Id.txtOther);

            // llOrigin, llDestination and llTransactionContent are looked up here, but the
            // read-only handling in Bind finds those sections again by id.
            llOrigin = this.FindViewById<LinearLayout>(Resource.Id.llFrom);
            llDestination = this.FindViewById<LinearLayout>(Resource.Id.llTo);
            llTransactionContent = this.FindViewById<LinearLayout>(Resource.Id.llCrop);

            // rlNet holds the net volume row, which ShowOrHideVisibleSections shows only for
            // contract destinations. rlTruck opens the truck picker in Bind.
            rlNet = this.FindViewById<RelativeLayout>(Resource.Id.rlNet);
            rlTruck= this.FindViewById<RelativeLayout>(Resource.Id.rlTruck);
            // The lot label is used for bin origins, where the lot comes from the bin. Tapping it
            // opens the lot picker when the bin has more than one lot.
            txtLot = view.HookUpTextView(Resource.Id.txtLotValue, () => LotOutClicked());


            // imm hides the keyboard in Save and forces it open when a new truck is being typed.
            imm = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
            var PickColorLayout = this.FindViewById<LinearLayout>(Resource.Id.llSytatoColor);
            var PickNameLayout = this.FindViewById<RelativeLayout>(Resource.Id.llPickName);
            var PickDateLayout = this.FindViewById<RelativeLayout>(Resource.Id.llPickDates);
            // The pick colour, name and date sections start hidden. Only the isValravanAccess
            // branch below shows them.
            PickColorLayout.Visibility = ViewStates.Gone;
            PickNameLayout.Visibility = ViewStates.Gone;
            PickDateLayout.Visibility = ViewStates.Gone;

            this.Title = GetString(Resource.String.transaction);

            // The pick layout hides the weight, crop, net, protein and moisture, description and
            // storage location sections, clears the truck label, and shows the pick fields
            // instead.
            if (isValravanAccess) {
                //Cant replace z's so we must hide them
                this.FindViewById(Resource.Id.weightLayout).Visibility = ViewStates.Gone;
                this.FindViewById(Resource.Id.crop_selector_layout).Visibility = ViewStates.Gone;
                this.FindViewById<RelativeLayout>(Resource.Id.rlContent).Visibility = ViewStates.Gone;
                this.FindViewById<LinearLayout>(Resource.Id.llNet).Visibility = ViewStates.Gone;
                this.FindViewById<LinearLayout>(Resource.Id.llProteinMoisture).Visibility = ViewStates.Gone;
                this.FindViewById<LinearLayout>(Resource.Id.llTransactionDescs).Visibility = ViewStates.Gone;
                this.FindViewById<RelativeLayout>(Resource.Id.rlStoredLocation).Visibility = ViewStates.Gone;
                this.FindViewById<TextView>(Resource.Id.txtTruckLabel).Text = GetString(Resource.String.Empty);

                //visibility above don't replace the 'z's below
                PickColorLayout.Visibility = ViewStates.Visible;
                PickNameLayout.Visibility = ViewStates.Visible;
                PickDateLayout.Visibility = ViewStates.Visible;


                // Pick Dates
                // Sets an on click listener on the textView for Pick start date
                txtStartDate = view.HookUpTextView(Resource.Id.txtPickStartDate, delegate { this.ShowDialog(START_DATE_DIALOG_ID); });

                // Sets an on click listener to txtStartTime for starttime  SHOW DATE
                txtStartTime = view.HookUpTextView(Resource.Id.txtPickStartTime, delegate { this.ShowDialog(START_TIME_DIALOG_ID); });

                // Sets an on click listener on the textView for Pick end date
                txtEndDate = view.HookUpTextView(Resource.Id.txtPickEndDate, delegate { this.ShowDialog(END_DATE_DIALOG_ID); });

                // Sets an on click listener to txtEndTime for the endtime SHOW END DATE
                txtEndTime = view.HookUpTextView(Resource.Id.txtPickEndTime, delegate { this.ShowDialog(END_TIME_DIALOG_ID); });

                // Pick Color

                btnPickColor = this.FindViewById<Button>(Resource.Id.btnPickColor);
                // The colour button opens ChangePickColor, which repaints the button and stores
                // the choice in transaction.MapColor.
                btnPickColor.Click += (a, b) => ChangePickColor();

                //Pick Name

                etPickName = ActivityHelper.FindEditText(view, Resource.Id.etPickName, null);
                // The pick layout replaces the generic transaction title set above.
                this.Title = GetString(Resource.String.sytatoTitle);
            }

            // Both photo buttons go through StartAddPhoto. The camera or gallery result comes back
            // in OnActivityResult, which stores the photo and redraws the thumbnails.
            var PickImageCamera = view.HookUpImageButton((a, b) => this.StartAddPhoto(AddPhotoType.FromCamera), Resource.Id.btnPickImageFromCamera);
            PhotoProcessUtil.SetPhotoIcon(this, PickImageCamera, TabsFontIconSymbols.camera_solid, AppTheme.Instance.IsMitevexTheme ? Resource.Color.mitevex_gold : Resource.Color.mitevex_gold_braverix);
            
            var PickImageGallery = view.HookUpImageButton((a, b) => this.StartAddPhoto(AddPhotoType.FromGallery), Resource.Id.btnPickImageFromGallery);
            PhotoProcessUtil.SetPhotoIcon(this, PickImageGallery, TabsFontIconSymbols.image_regular, AppTheme.Instance.IsMitevexTheme ? Resource.Color.mitevex_gold : Resource.Color.mitevex_gold_braverix);
        }

        /// <summary>
        /// Loads the current transaction or creates a new one. It then resolves the endpoints,
        /// prefills a new one from earlier movements, and chooses the unit defaults. It must run
        /// after FindViews because it reads isValravanAccess.
        /// </summary>
        public override void GetData() {
            // A non-null CurrentTransaction means an existing row is being edited. Otherwise a new
            // record is built from the endpoint ids and types the launching screen put in
            // ViewModelBag.
            transaction = ViewModelBag.CurrentTransaction;
            if (transaction != null) {
                previousValue = transaction.VolEntered.GetValueOrDefault(0);
                previousUnits = transaction.VolEnteredUnits;
                previousNetValue = transaction.NetVolume.GetValueOrDefault(0);
                // The last argument of the analytics event is false for editing an existing pick
                // and true for a new one.
                if(isValravanAccess) {
                    FAService.GetGASInstance().Track_App_Event(AnalyticsManager.EditHarvestPickScreenLaunched(ViewModelBag.FieldDetailId, Convert.ToInt32(ViewModelBag.CurrentFarm.CfOrgId), false));
                }
            } else {
                // Both the single date and the pick start and end begin at the current time. Only
                // the set that matches isValravanAccess is written to the new record.
                date = DateTime.Now;
                //These are used for the Sytato page
                startDate = DateTime.Now;
                endDate = DateTime.Now;

                transaction = new FarmBinTransactionViewModel();
                if (isValravanAccess) {
                    transaction.Date = startDate;
                    transaction.EndDate = endDate;
                    FAService.GetGASInstance().Track_App_Event(AnalyticsManager.EditHarvestPickScreenLaunched(ViewModelBag.FieldDetailId, Convert.ToInt32(ViewModelBag.CurrentFarm.CfOrgId), true));
                } else
                    transaction.Date = date;
                transaction.FromType = ViewModelBag.TransactionFromType;
                transaction.ToType = ViewModelBag.TransactionToType;
                transaction.FromId = ViewModelBag.TransactionFromId;
                transaction.ToId = ViewModelBag.TransactionToId;
                // Photos taken before saving are filed under transaction.Id, and OnBackPressed
                // deletes them by that id if the new row is abandoned, so the record needs its id
                // before any photo is added.
                transaction.LeaseNewId();
                transaction.IsNew = true;

            }


            // SET UP DATETIMES FOR THE SYTATO PAGE
            if (isValravanAccess) {
                // Missing pick dates fall back to DateTime.Today, which is midnight. The pickers
                // are built here because OnCreateDialog only returns these prebuilt instances for
                // ids 2 to 5.
                startDate = transaction.Date ?? DateTime.Today;
                endDate = transaction.EndDate ?? DateTime.Today;
                this.startDatePickerDialog = ActivityHelper.CreateDatePickerDialog(this, this.OnStartDateSet, startDate);
                this.startTimePickerDialog = ActivityHelper.CreateTimePickerDialog(this, this.OnStartTimeSet, startDate.Hour, startDate.Minute);
                this.endDatePickerDialog = ActivityHelper.CreateDatePickerDialog(this, this.OnEndDateSet, endDate);
                this.endTimePickerDialog = ActivityHelper.CreateTimePickerDialog(this, this.OnEndTimeSet, endDate.Hour, endDate.Minute);
            } else { //NORMAL PAGES
                // On the normal layout, a record without a date shows today at midnight.
                date = transaction.Date.GetValueOrDefault(DateTime.Today);
            }

            // Each endpoint is resolved from its id and type. GetModel returns null for a null id,
            // which leaves the model empty for endpoints that have not been chosen.
            OriginViewModel = GetModel(transaction.FromId, transaction.FromType);
            DestinationViewModel = GetModel(transaction.ToId, transaction.ToType);

            // IF FROM AND TO ARE 0, THEN WE ARE A NEW TRANSACTION

            if (ViewModelBag.FarmBinTransactionId == 0) {
                bool succeeded = FindAndCloneLastTransactionOfThisType(OriginViewModel, DestinationViewModel);
                if (!succeeded) {
                    if (OriginViewModel != null) {
                        PopulateTransactionCropValuesWithOriginCrop(OriginViewModel);
                    }
                    else {
                        PopulateTransactionCropValuesWithOriginCrop(DestinationViewModel);
                    }
                }

                // Types still empty after cloning default to a Field origin and a Bin destination.
                if (string.IsNullOrEmpty(transaction.FromType)) {
                    transaction.FromType = "Field";
                }
                if (string.IsNullOrEmpty(transaction.ToType)) {
                    transaction.ToType = "Bin";

                    // For the Sytato company, when no destination type is given, the default is
                    // Contract if any contracts exist for the year, then Bin if the farm has bins,
                    // otherwise Other.
                    if (ViewModelBag.GetCurrentFarm().CmpId ==(int)CompanyId.Sytato) {
                        // Before the destination default is chosen, ContractYear is set to the
                        // crop year and ContractStatus to the first configured status. The
                        // contracts are then loaded for that year, so a farm with contracts gets
                        // "Contract", one with bins gets "Bin", and the rest get "Other".
                        ViewModelBag.ContractYear = ViewModelBag.CropYear;
                        ViewModelBag.ContractStatus = Constants.GetContractStatus(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CmpId)[0];

                        // SET DEFAULT VALUES WHEN CREATING A NEW TRANSACTION FOR SYTATO
                        var farm = ViewModelBag.GetCurrentFarm();

                        farm.GetContracts(ViewModelBag.ContractYear);
                        if(farm.contractSummaries != null && farm.contractSummaries.Count > 0) {
                            transaction.ToType = "Contract";
                        } else if(FarmBinDetailViewModel.GetAllByFarmId(ViewModelBag.FarmMasterId).Count > 0) {
                            transaction.ToType = "Bin";
                        } else {
                            transaction.ToType = "Other";
                        }
                    }
                }
            }



            // DISPLAY VALUES
            if (OriginViewModel != null) {
                // DisplayValue1 becomes the text shown for each endpoint, and DisplayValue3 is
                // kept as the longer name.
                transaction.FromText = OriginViewModel.DisplayValue1;
                OrigExpandedName = OriginViewModel.DisplayValue3;
            }
            if (DestinationViewModel != null) {
                transaction.ToText = DestinationViewModel.DisplayValue1;
                DestExpandedName = DestinationViewModel.DisplayValue3;
            }

            // A BushelToTonne of zero selects the unit list that omits bushels
            // (GetBinTransUnits(true)). A non-zero factor keeps bushels available.
            if (transaction != null && transaction.BushelToTonne == 0) {
                UnitList = GetBinTransUnits(true);
            } else {
                UnitList = GetBinTransUnits(false);
            }

            transaction.PopulateBushelToTonne();

            // An empty gross unit takes the first entry of the matching list. GetBinTransUnits
            // moves a bin's weight capacity unit to the front, so a bin weighed in some unit W
            // makes W the default.
            if (string.IsNullOrEmpty(transaction.VolEnteredUnits)) {
                if (transaction.BushelToTonne != 0) {
                    if (GetBinTransUnits(false).Length > 0)
                        transaction.VolEnteredUnits = GetBinTransUnits(false)[0];
                } else {
                    if (GetBinTransUnits(true).Length > 0)
                        transaction.VolEnteredUnits = GetBinTransUnits(true)[0];
                }
            }

            // An empty net unit is defaulted from the unit lists in the same way, so a new record
            // always starts with a net unit when a list is available.
            if (string.IsNullOrEmpty(transaction.NetVolumeEnteredUnit)) {
                if (transaction.BushelToTonne != 0) {
                    if (GetBinTransUnits(true).Length > 0)
                        transaction.NetVolumeEnteredUnit = GetBinTransUnits(false)[0];
                } else {
                    string[] netUnitList = GetBinTransUnits(true);
                    if (netUnitList.Length > 0) {
                        transaction.NetVolumeEnteredUnit = netUnitList[0];
                    }
                }
            }

            // Without a farm ticket validator the object stays empty. SetTicketFormat then makes
            // no change, and Validate skips the regex check because both test the farm setting
            // first.
            farmTicketValidator = new FarmTicketNumValidatorViewModel();
            if (!string.IsNullOrEmpty(ViewModelBag.CurrentFarm.FarmTicketNumValidator))
                farmTicketValidator.GetValidator(ViewModelBag.CurrentFarm.FarmTicketNumValidator);

            // Takes a snapshot of the bag's bin-list filters. SetCropFilter resets them when a bin
            // list is opened, and CopyBinFilterValues puts this snapshot back when the screen is
            // left.
            ViewModelBag.selectedBinCrops.ForEach(item => selectedBinCrops.Add(item));
            ViewModelBag.selectedCropDescriptions.ForEach(item => selectedCropDescriptions.Add(item));
            ViewModelBag.selectedCropVarieties.ForEach(item => selectedCropVarieties.Add(item));
        }

        public override void GetRefreshableData() {
            
        }

        /// <summary>
        /// Moves focus to the truck field and makes it select all on focus. truck_selected calls
        /// this when the add-truck row is chosen.
        /// </summary>
        public override void Refresh() {
            etTruck.RequestFocus();
            etTruck.SetSelectAllOnFocus(true);
        }

        /// <summary>
        /// Copies the record into every view. It also builds the truck list, the crop selector and
        /// the BinTransactionController, settles lot state and loads photos, and it attaches the
        /// truck and weight handlers.
        /// </summary>
        public override void Bind() {
            // Formats read as, for example, "Tue, Mar. 05" and "3:07 PM" under an English culture.
            // The same formats are used again by the date and time set handlers.
            txtDate.Text = date.ToString("ddd, MMM. dd");
            txtTime.Text = date.ToString("h:mm tt");

            if (isValravanAccess) {
                // DATE
                txtStartDate.Text = startDate.ToString("ddd, MMM. dd");
                // TIME
                txtStartTime.Text = startDate.ToString("h:mm tt");
                // END DATE
                txtEndDate.Text = endDate.ToString("ddd, MMM. dd");
                // END TIME
                txtEndTime.Text = endDate.ToString("h:mm tt");
                // COLOR
                var gradientBtnColor = (GradientDrawable)btnPickColor.Background;

                if (transaction.MapColor == null)
                    transaction.MapColor = GetString(Resource.Color.line_blue).RemoveColorAlphaComponent();

                gradientBtnColor.SetColor((int)ActivityHelper.CalculatePathColor(transaction.MapColor));
            }

            // Null volumes and area are bound as 0 through GetValueOrDefault, so a new record
            // shows zeros rather than empty fields.
            ActivityHelper.BindEditText(this.etAmount, transaction.VolEntered.GetValueOrDefault(0.0m));
            ActivityHelper.BindEditText(this.etArea, transaction.DisplayArea.GetValueOrDefault(0.0m));
            txtAreaUnits.Text = ViewModelBag.GetAreaUnit();
            txtUnits.Text = transaction.VolEnteredUnits;
            ActivityHelper.BindEditText(this.etNetAmount, transaction.NetVolumeEntered.GetValueOrDefault());
            txtNetUnits.Text = transaction.NetVolumeEnteredUnit;

            this.txtOriginType.Text = transaction.FromType;
            this.txtDestType.Text = transaction.ToType;

            // Moisture and protein stay empty rather than 0 when unset. Their callbacks then parse
            // an empty text, which leaves the record's value unset.
            if (transaction.Moisture.HasValue) {
                etMoisture.Text = transaction.Moisture.Value.ToString();
            } else {
                etMoisture.Text = "";
            }
            if (transaction.Protein.HasValue) {
                etProtein.Text = transaction.Protein.Value.ToString();
            } else {
                etProtein.Text = "";
            }



            // One Ticket property backs two fields: the pick name on the pick layout and the
            // ticket field elsewhere. Save writes it back from the same field that showed it.
            if(isValravanAccess) {
                etPickName.Text = transaction.Ticket;
            } else
                etTicket.Text = transaction.Ticket;
            etTruck.Text = transaction.Truck;

            // The weight is formatted with the invariant culture and then turned into the device's
            // culture form for display. Save reverses this with GetCultureInVariantString and an
            // en-US parse.
            if (transaction.Weight != null) {
                this.etWeight.Text = MitevexConvert.GetCultureVariantString(transaction.Weight.Value.ToString(CultureInfo.InvariantCulture));
            } else {
                this.etWeight.Text = null;
            }

            // get the truck list
            var newTrucks = FarmBinTransactionViewModel.GetLastTwoYearsTrucksByFarmId(ViewModelBag.FarmMasterId, ViewModelBag.CropYear);
            // With no trucks the array has a single slot for the add-truck entry. With 3 trucks it
            // has 4 slots, and truck i is stored at index i + 1.
            if (newTrucks == null) {
                trucks = new string[1];
            }
            else {
                trucks = new string[newTrucks.Count + 1];
                for (int i = 1; i < trucks.Length; i++) {
                    trucks[i] = newTrucks[i - 1];
                }
            }

            // Set the first item in the truck list to +Add Truck
            trucks[0] = GetString(Resource.String.AddTruckString);

            etWeight.AfterTextChanged += etWeight_AfterTextChanged;
            etTruck.AfterTextChanged += etTruck_AfterTextChanged;

            // A short tap on the truck row or field opens the truck list. A long press opens
            // free-text entry seeded with the current text, and TruckFilled writes the result
            // back.
            rlTruck.Click += (s, args) => ActivityHelper.SpawnGenericList(this, GetString(Resource.String.VehicleNumber), trucks, truck_selected, transaction.Truck, accessType);
            rlTruck.LongClick += (s, args) => ActivityHelper.SpawnTextEntryModal(this, TruckFilled, GetString(Resource.String.VehicleNumber), etTruck.Text);

            etTruck.Click += (s, args) => ActivityHelper.SpawnGenericList(this, GetString(Resource.String.VehicleNumber), trucks, truck_selected, transaction.Truck, accessType);
            etTruck.LongClick += (s, args) => ActivityHelper.SpawnTextEntryModal(this, TruckFilled, GetString(Resource.String.VehicleNumber), etTruck.Text);


            // Both icons are set here from the stored types. The type handlers later update only
            // the side that changed.
            this.SetOriginDestinationImage(transaction.FromType, transaction.ToType);

            if (string.IsNullOrEmpty(transaction.FromText) || string.IsNullOrEmpty(transaction.FromText)) {
                this.txtOrigin.Text = GetString(Resource.String.chooseOrigin);
            } else {
                this.txtOrigin.Text = transaction.FromText;
            }
            if (string.IsNullOrEmpty(transaction.ToText) || string.IsNullOrEmpty(transaction.ToText)) {
                this.txtDest.Text = GetString(Resource.String.chooseOrigin);
            } else {
                // A contract destination shows the buyer name above the contract text on two
                // lines. The cast needs DestinationViewModel to be a FarmContractViewModel, which
                // the null check and type test are meant to cover.
                if (string.Equals(transaction.ToType, "Contract", StringComparison.OrdinalIgnoreCase) && DestinationViewModel != null) {
                    txtDest.SetSingleLine(false);
                    txtDest.Text = ((FarmContractViewModel) DestinationViewModel).BuyerName + "\n" + transaction.ToText;
                } else {
                    txtDest.Text = transaction.ToText;
                }
            }

            txtComments.Text = transaction.Notes;
            txtOther.Text = transaction.Other;

            // The crop selector starts from the record's crop values. Its CropTypeSelected
            // callback keeps transaction.CropTypeId and the unit list in step with later choices.
            var backgroundColor = new Color(ActivityHelper.GetColorFromAttribute(Resource.Attribute.AttrListItemBackground, this));
            cropSelector = new CropSelectorControl(this, FindViewById(Resource.Id.crop_selector_layout), transaction.CropTypeId, transaction.CropTypeString,
                                                   transaction.CropDesc, transaction.CropVariety, transaction.Grade, transaction.Generation, backgroundColor, accessType);
            cropSelector.CropTypeSelected = CropSelected;

            // The controller owns the contract, asset, crew, BTU, totes, beds and pallets fields.
            // Save reads its edit texts directly.
            binTransactionController = new BinTransactionController(this, FindViewById(Resource.Id.bin_transaction_layout), accessType, transaction);

            // The asset code is shown from the first asset row. For a new Sytato field
            // transaction, the earlier transaction's asset is shown instead.
            long? assetCode = null;
            // transactionId starts as the record's own id. For a new field transaction under
            // CompanyId.Sytato with id 0 and a cloned earlier record whose id is, for example, 57,
            // asset rows are read for 57 instead.
            int transactionId = transaction.Id;
            if (ViewModelBag.TransactionFromType == "Field") {
                if(ViewModelBag.GetCurrentFarm().CmpId == (int)CompanyId.Sytato && transactionId == 0 && previousTransaction != null) {
                    transactionId = previousTransaction.Id;
                }
            }
            // Only the first asset row is used. If there are none, assetCode stays null and its
            // ToString gives an empty string.
            var assetList = FarmBinTransactionAssetViewModel.GetByFbtId(transactionId);
            if (assetList != null && assetList.Count > 0) {
                assetCode = assetList[0].CfAssetId;
            }

            // Nullable ToString gives an empty string for null, so empty quantity, beds and
            // pallets all bind as blank fields.
            binTransactionController.BindData(transaction.FcnId, assetCode.ToString(), transaction.Crew, transaction.BtuId, transaction.Quantity.ToString(), transaction.NumBeds.ToString(), transaction.NumPallets.HasValue ? transaction.NumPallets.Value.ToString() : "");

            // This runs after FromText and ToText are set so that etOrigin and etDest receive the
            // stored free text.
            ShowOrHideVisibleSections();
            // Reset and inventory-adjustment rows lock the endpoints and the crop. Reset rows also
            // make the origin, destination and crop sections read-only and disable comments.
            if (transaction.FromType == "RESET" || transaction.FromText == "Inventory Adjustment") {
                etOrigin.TextSize = 12;
                etOrigin.Enabled = false;
                etDest.Enabled = false;
                cropSelector.Enabled = false;
            }
            if (transaction.FromType == "RESET") {
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.llFrom));
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.llTo));
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.llCrop));
                FindViewById(Resource.Id.comments).Enabled = false;
            }

            this.FindViewById<TextView>(Resource.Id.hintStandard).Text = GetString(Resource.String.reportBTUStandardHint) + " %";
            this.FindViewById<TextView>(Resource.Id.binTransactionHintTotes).Text = GetString(Resource.String.hintNumberOf) + " " + GetString(Resource.String.totes);
            this.FindViewById<TextView>(Resource.Id.binTransactionHintPallets).Text = GetString(Resource.String.hintNumberOf) + " " + GetString(Resource.String.pallets);

            // A new record lets BindLot choose the lot from the origin bin. An existing record
            // loads the bin's lots for the picker but keeps its stored lot text.
            if (transaction.IsNew) {
                this.BindLot();
            } else {
                this.lots = transaction.GetLotGroupsByBinId((int) transaction.FromId, false);
                etLot.Text = txtLot.Text = transaction.Lot;
            
                CropEnabled();
            }

            // Display images associated with the transaction
            DisplayImages();

            // A record with no crop name takes its crop from the origin model, which also
            // refreshes the unit list.
            if (string.IsNullOrEmpty(transaction.CropTypeString)) {
                PopulateCropSelectorWithOriginCrop(OriginViewModel);
            }
        }

        public override void ReBind() {
        }

        /// <summary>
        /// The order matters. It validates first, then sets the grade, checks the endpoints, copies
        /// the crop, converts volumes and copies the other fields, and writes the row before its
        /// asset link, because the asset lookup needs the saved transaction.Id.
        /// </summary>
        async void Save() {
            if (!Validate()) {
                return;
            }

            // The keyboard is hidden before any awaited prompt or toast can appear.
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            // When the grade module is shown, the selector's grade goes into Generation. Otherwise
            // a bin destination runs UpdateGradeToMatchTheSameOnTransaction, and a false result
            // cancels the save. Any other destination stores Grade directly.
            if (cropSelector.ShowGradeModule) {
                transaction.Generation = cropSelector.Grade;
            } else {
                var bin = DestinationViewModel as FarmBinDetailViewModel;
                if (bin != null) {
                    bool continueUpdate = await transaction.UpdateGradeToMatchTheSameOnTransaction(bin.Id, cropSelector.Grade);
                    if (!continueUpdate) {
                        return;
                    }
                }
                else {
                    transaction.Grade = cropSelector.Grade;
                }
            }

            // Each endpoint must resolve to a model unless its type is "Other". Reset and
            // inventory-adjustment rows are exempt.
            if ((OriginViewModel == null && transaction.FromType != "Other")
                || (DestinationViewModel == null && transaction.ToType != "Other")) {

                if (transaction.FromType != "RESET" && transaction.FromText != "Inventory Adjustment") {
                    Toast.MakeText(this, this.GetString(Resource.String.transactionHasNone), ToastLength.Short).Show();
                    return;
                }
            }

            //We need to convert the start volume from what the app is storing it as/calculating to


            var amount = etAmount.Text;
            var netAmount = etNetAmount.Text;

         
            transaction.CropTypeId = cropSelector.CropId;
            transaction.CropTypeString = cropSelector.Crop;
            transaction.CropDesc = cropSelector.Description;
            transaction.CropVariety = cropSelector.Variety;

            // This runs after the crop fields are copied from the selector, so the factor used in
            // the conversions below matches the crop being saved.
            transaction.PopulateBushelToTonne();

            // A gross amount in a weight unit is converted to bushels with BushelToTonne. Any
            // other unit is stored unchanged, so typing 10 in bushels gives a Volume of 10. Empty
            // text clears both values.
            if (!string.IsNullOrEmpty(amount)) {
                transaction.VolEntered = MitevexConvert.ToDecimal(amount);
                if (Unit.IsWeight(transaction.VolEnteredUnits)) {
                    transaction.Volume = Unit.Convert(transaction.VolEnteredUnits, GetString(Resource.String.bushels), transaction.VolEntered.GetValueOrDefault(0), null, transaction.BushelToTonne);
                } else {
                    transaction.Volume = transaction.VolEntered;
                }
            } else {
                transaction.VolEntered = null;
                transaction.Volume = null;
            }

            // The net amount always goes through Unit.Convert into bushels, whatever its unit.
            // Empty text clears both net values.
            if (!string.IsNullOrEmpty(netAmount)) {

                transaction.NetVolumeEntered = MitevexConvert.ToDecimal(netAmount);
                transaction.NetVolume = Unit.Convert(transaction.NetVolumeEnteredUnit, GetString(Resource.String.bushels), transaction.NetVolumeEntered.GetValueOrDefault(0), null, transaction.BushelToTonne);

            } else {
                transaction.NetVolumeEntered = null;
                transaction.NetVolume = null;
            }


            // Empty controller fields are stored as null, not 0. Totes and beds are parsed with
            // ToDecimal, while pallets must be whole-number text for int.Parse.
            if (!string.IsNullOrEmpty(binTransactionController.etCrewNum.Text)) {
                transaction.Crew = binTransactionController.etCrewNum.Text;
            } else {
                transaction.Crew = null;
            }


            if (!string.IsNullOrEmpty(binTransactionController.etNumOfTotes.Text)) {
                transaction.Quantity = binTransactionController.etNumOfTotes.Text.ToDecimal();
            } else {
                transaction.Quantity = null;
            }

            if (!string.IsNullOrEmpty(binTransactionController.etNumOfBeds.Text)) {
                transaction.NumBeds = binTransactionController.etNumOfBeds.Text.ToDecimal();
            } else {
                transaction.NumBeds = null;
            }

            if (!string.IsNullOrEmpty(binTransactionController.etNumOfPallets.Text)) {
                transaction.NumPallets = int.Parse(binTransactionController.etNumOfPallets.Text);
            } else {
                transaction.NumPallets = null;
            }

            // A field origin records the field's crop year. The cast requires OriginViewModel to
            // be a FieldDetailViewModel whenever FromType is "Field".
            if (transaction.FromType == "Field") {
                transaction.FromYear = ((FieldDetailViewModel) OriginViewModel).CropYear;
            }

            // Free-text endpoints take their text from the edit boxes. Resolved endpoints keep the
            // DisplayValue1 text set when they were picked.
            if (transaction.FromType == "Other") {
                transaction.FromText = etOrigin.Text;
            }

            if (transaction.ToType == "Other") {
                transaction.ToText = etDest.Text;
            }

            // ONLY If Sytato
            if (isValravanAccess) {
                // Both pick dates are written back along with the save analytics event. The normal
                // layout writes only the single date.
                transaction.Date = startDate;
                transaction.EndDate = endDate;
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SaveHarvestPickScreen(etPickName.Text, ViewModelBag.FieldDetailId, Convert.ToInt32(ViewModelBag.CurrentFarm.CfOrgId)));
            } else
                transaction.Date = date;

            transaction.FrmId = ViewModelBag.FarmMasterId;
            if (isValravanAccess) {
                transaction.Ticket = etPickName.Text;
            } else {
                transaction.Ticket = etTicket.Text;
            }
            transaction.Truck = etTruck.Text;
            // The typed weight is first put into invariant form and then parsed with en-US rules,
            // where '.' is the decimal separator. An empty field stores null.
            if (!string.IsNullOrEmpty(etWeight.Text)) {
                transaction.Weight = Convert.ToDecimal(MitevexConvert.GetCultureInVariantString(etWeight.Text, true), new CultureInfo("en-US"));
            } else {
                transaction.Weight = null;
            }

            var areaValue = etArea.Text;

            if (!string.IsNullOrEmpty(areaValue)) {

                // The area is handled the same way as the weight. An empty field stores null
                // rather than 0.
                transaction.DisplayArea = Convert.ToDecimal(MitevexConvert.GetCultureInVariantString(areaValue, true), new CultureInfo("en-US"));
            } else {
                transaction.DisplayArea = null;
            }

            
            // The database connection is opened before the write. IsNew decides between Insert and
            // Update.
            Mitevex.Core.DataModel.Database.Instance.OpenConnection();
            if (transaction.IsNew) {
                transaction.Insert();
            } else {
                transaction.Update();
            }

            // The asset link is keyed by the saved transaction.Id. A selected harvester updates
            // the first link or creates one, and no harvester deletes the first link. Extra links
            // are not touched.
            var transactionAssetList = FarmBinTransactionAssetViewModel.GetByFbtId(transaction.Id);
            // check whether harvest asset is selected
            if (ViewModelBag.HarvesterId != 0) {

                if (transactionAssetList != null && transactionAssetList.Count > 0) {
                    FarmBinTransactionAssetViewModel transactionAsset = transactionAssetList[0];
                    transactionAsset.CfAssetId = ViewModelBag.HarvesterId;
                    transactionAsset.Update();
                } else {
                    FarmBinTransactionAssetViewModel transactionAsset = new FarmBinTransactionAssetViewModel();
                    transactionAsset.CfAssetId = ViewModelBag.HarvesterId;
                    transactionAsset.FbtId = transaction.Id;
                    transactionAsset.Insert();
                }

            } else {
                if (transactionAssetList != null && transactionAssetList.Count > 0) {
                    transactionAssetList[0].Delete();
                }
            }

            // HarvesterId is cleared so the next transaction does not inherit it. The bin filters
            // are restored before the activity closes.
            ViewModelBag.HarvesterId = 0;
            CopyBinFilterValues();
            Finish();
        }

        /// <summary>
        /// Checks the entries and shows every error together in a single toast. The only early exit
        /// is a bad Sytato ticket. Reset and inventory-adjustment rows skip all checks.
        /// </summary>
        bool Validate() {

            // Each failing check adds one line to errorMessage and clears valid, so every problem
            // appears together in one toast.
            bool valid = true;

            // IF THIS IS AN INVENTORY ADJUSTMENT REVERSE EXCEPT FOR NEGATIVE ENTRY ON TRUCK, DON'T NEED TO VERIFY
            if (transaction.FromType == "RESET" || transaction.FromText == "Inventory Adjustment") {
                return valid;
            }
            // Farms with CompanyId.Sytato get the ticket reformatted first, and then it must match
            // the validator regex. An empty ticket or a farm without a validator passes this
            // check.
            if (ViewModelBag.GetCurrentFarm().CmpId == (int)CompanyId.Sytato) {
                SetTicketFormat();
                var ticket = etTicket.Text;
                if (!string.IsNullOrEmpty(ViewModelBag.GetCurrentFarm().FarmTicketNumValidator) && !string.IsNullOrEmpty(etTicket.Text)
                    && !Regex.Match(ticket, farmTicketValidator.Validator).Success) {
                    var dlgAlert = new AlertDialog.Builder(this);
                    dlgAlert.SetTitle(GetString(Resource.String.TicketNumberTitle));
                    dlgAlert.SetMessage(GetString(Resource.String.ticketValidatorMessage) + farmTicketValidator.Tooltip);
                    dlgAlert.SetNeutralButton(this.GetString(Resource.String.ok), (a, b) => { });
                    dlgAlert.Show().SetFont();
                    return false; //EXIT HERE
                }
            }

            string errorMessage = "";
            // For bin-to-bin moves in a non-weight unit, both bins are reloaded and their capacity
            // units compared ignoring case. Bins in units V and V pass; bins in V and another unit
            // fail.
            if (!Unit.IsWeight(transaction.VolEnteredUnits) && transaction.FromType == "Bin" && transaction.ToType == "Bin") {
                var oriBin = new FarmBinDetailViewModel();
                oriBin.Get(OriginViewModel.Id);
                var destBin = new FarmBinDetailViewModel();
                destBin.Get(DestinationViewModel.Id);
                if (!string.Equals(oriBin.CapacityUnits, destBin.CapacityUnits, StringComparison.OrdinalIgnoreCase)) {
                    errorMessage += GetString(Resource.String.unmatchedUnit) + "\n";
                    valid = false;
                }
            }

            // A unit is always required, even when no amount was typed.
            if (string.IsNullOrEmpty(transaction.VolEnteredUnits)) {
                errorMessage += GetString(Resource.String.unitAreaEmpty) + "\n";
                valid = false;
            }

            // A crop is required except on the pick layout, where the crop selector is hidden. The
            // error is also set on the selector and cleared once a crop exists.
            if (!isValravanAccess) {
                if (transaction.CropTypeId.GetValueOrDefault(0) == 0) {
                    cropSelector.SetError(GetString(Resource.String.noCropInCrop));
                    valid = false;
                    errorMessage += GetString(Resource.String.noCropInCrop) + "\n";
                } else {
                    cropSelector.SetError(null);
                }
            }

            // If either endpoint text is empty or still shows the choose placeholder, the check
            // passes only when both free-text boxes hold text. The error is shown on the origin
            // type label.
            if (string.IsNullOrEmpty(transaction.ToText) ||
                string.IsNullOrEmpty(transaction.FromText) ||
                transaction.ToText == GetString(Resource.String.chooseOrigin) ||
                transaction.FromText == GetString(Resource.String.chooseOrigin)
                ) {

                if (string.IsNullOrEmpty(etOrigin.Text) || string.IsNullOrEmpty(etDest.Text)) {
                    txtOriginType.Error = GetString(Resource.String.OriginDestEmpty);
                    valid = false;
                    errorMessage += txtOriginType.Error + "\n";
                } else {
                    txtOriginType.Error = null;
                }
            } else {
                txtOriginType.Error = null;
            }

            var amount = etAmount.Text;
            var netAmount = etNetAmount.Text;

            // Net must not exceed gross. For example, a gross of 100 with a net of 120 fails.
            if (netAmount.ToDecimal() > amount.ToDecimal()) {
                etNetAmount.Error = GetString(Resource.String.NetTransactionVolLargerThanVolume);
                valid = false;
                errorMessage += etNetAmount.Error + "\n";
            } else {
                etNetAmount.Error = null;
            }

            // A bin origin needs a lot. BindLot leaves Lot null when the bin has no lots or
            // several lots, until one is chosen.
            if (transaction.FromType == "Bin") { // Bin

                if (transaction.Lot == null) {
                    etLot.Error = txtLot.Error = GetString(Resource.String.invalid_lot_transaction);
                    valid = false;
                    errorMessage += txtLot.Error + "\n";
                }
            }

            // The lot is trimmed after the checks, so the saved value has no surrounding spaces.
            transaction.Lot = transaction.Lot?.Trim();

            if (!valid) {
                Toast.MakeText(this, errorMessage, ToastLength.Short).Show();
            }

            return valid;
        }

        /// <summary>
        /// VerifyAccessType runs again here and recomputes accessType, isValravanAccess and
        /// CanAutoCreateBinLot. Without read-write access the save icon is dimmed to alpha 100 out
        /// of 255.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu) {
            MenuInflater.Inflate(Resource.Menu.save, menu);

            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.plus_regular));

            this.VerifyAccessType();
            if (accessType != AccessType.RW) {
                menu.GetItem(0).Icon.SetAlpha(100);
            } else {
                menu.GetItem(0).Icon.SetAlpha(255);
            }


            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// The toolbar home button goes through OnBackPressed so that its cleanup runs. Save runs
        /// only with read-write access; otherwise the item is disabled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item) {
            switch (item.ItemId) {
                case Android.Resource.Id.Home: {
                        OnBackPressed();
                        return true;
                    }
                case Resource.Id.bv_save: {
                        if (accessType == AccessType.RW) {
                            Save();
                        } else {
                            item.SetEnabled(false);
                        }
                        return true;
                    }
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// A new record was never saved, so its photos are removed from disk and from the file
        /// table. The bin filters are restored on every exit.
        /// </summary>
        public override void OnBackPressed() {
            if (transaction.IsNew) {
                var photos = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, transaction.Id, "BIN_TRANSACTION");
                foreach (var photo in photos) {
                    MobileFileManager.DeleteFile(photo.fil_filename);
                    photo.Delete();
                }
            }
            CopyBinFilterValues();
            base.OnBackPressed();
        }
        /// <summary>
        /// The platform's managed dialogs call this only the first time an id is shown and reuse
        /// the dialog afterwards. Ids 0 and 1 build pickers from date, and ids 2 to 5 return the
        /// pickers prepared in GetData, which exist only when isValravanAccess is true.
        /// </summary>
        protected override Dialog OnCreateDialog(int id) {
            switch (id) {
                case 0:
                return ActivityHelper.CreateDatePickerDialog(this, this.OnDateSet, date);
                case 1:
                return ActivityHelper.CreateTimePickerDialog(this, this.OnTimeSet, date.Hour, date.Minute);
                case START_DATE_DIALOG_ID:
                return startDatePickerDialog;
                case START_TIME_DIALOG_ID:
                return startTimePickerDialog;
                case END_DATE_DIALOG_ID:
                return endDatePickerDialog;
                case END_TIME_DIALOG_ID:
                return endTimePickerDialog;
            }

            return null;
        }

        /// <summary>
        /// This ends the activity with Finish directly, without going through OnBackPressed.
        /// </summary>
        public override bool OnNavigateUp() {
            Finish();
            return base.OnNavigateUp();
        }

        /// <summary>
        /// Photo results are stored and then the thumbnails are redrawn. The photo viewer's result
        /// only redraws them. Any other OK result is treated as a selection list returning an
        /// endpoint.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) {
            base.OnActivityResult(requestCode, resultCode, data);

            if ((int)resultCode == (int)Result.Ok) {
                switch (requestCode) {
                    case PhotoProcessUtil.TAKE_PHOTO_FROM_CAMERA_CODE:
                    case PhotoProcessUtil.SELECT_PHOTO_FROM_GALLERY_CODE: {
                            PhotoTaken(requestCode, data);
                            DisplayImages();
                            return;
                        }
                    case (int)RequestCode.BinTransaction: {
                            DisplayImages();
                            return;
                        }
                }

                if (data != null) {
                    // A missing Id extra reads as 0. Only "Origin" and "Destination" directions
                    // are acted on.
                    var direction = data.GetStringExtra("Direction");
                    var id = data.GetIntExtra("Id", 0);
                    if (direction == "Origin") {
                        OriginSelected(id);
                    } else if (direction == "Destination") {
                        DestinationSelected(id);
                    }
                }
            }
        }

        void etTicket_FocusChange(object sender, View.FocusChangeEventArgs e) {
            SetTicketFormat();
        }

        /// <summary>
        /// The ticket is rewritten only when the farm has a validator, the ticket is not empty, and
        /// both formatter strings are set. The result is upper-cased. For example, a match of
        /// "^(\d{2})(\d+)$" with replacement "$1-$2" would turn "12345" into "12-345".
        /// </summary>
        void SetTicketFormat() {
            if(!string.IsNullOrEmpty(ViewModelBag.GetCurrentFarm().FarmTicketNumValidator) && !string.IsNullOrEmpty(etTicket.Text)
                && !string.IsNullOrEmpty(farmTicketValidator.FormatterMatch) && !string.IsNullOrEmpty(farmTicketValidator.FormatterReplacement)) {
                etTicket.Text = Regex.Replace(etTicket.Text, farmTicketValidator.FormatterMatch, farmTicketValidator.FormatterReplacement).ToUpper();
            }
        }


        /// <summary>
        /// Changing the origin type is blocked for reset and adjustment rows, for the bin the
        /// screen was opened from in bin context, and for any field context, with a toast for each
        /// case.
        /// </summary>
        void SpawnOriginTypeDialog() {
            if (transaction.FromType == "RESET" || transaction.FromText == "Inventory Adjustment") {
                Toast.MakeText(this, GetString(Resource.String.unableChangeField), ToastLength.Short).Show();
                return;
            }
            if (OriginViewModel == ViewModelBag.CurrentBin && ViewModelBag.TransactionContext == TransactionContextType.Bin) {
                Toast.MakeText(this, GetString(Resource.String.fromIs_SameAs_To), ToastLength.Short).Show();
                return;
            }
            if (ViewModelBag.TransactionContext == TransactionContextType.Field) {
                Toast.MakeText(this, FieldTranslationHelper.TranslateFieldString("removingFromFieldCannotChange", this), ToastLength.Short).Show();
                return;
            }
            ActivityHelper.SpawnGenericList(this, GetString(Resource.String.choose_transaction_title), Constants.TransactionOriginDisplays, OriginTypeSelected, transaction.VolEnteredUnits, null);
        }

        /// <summary>
        /// The colour palette depends on isValravanAccess. The callback repaints the button and
        /// stores the colour string in MapColor, and it is in place before the user can pick.
        /// </summary>
        void ChangePickColor() {
            ColorSelector ColorPicker = null;
            if(isValravanAccess) {
                ColorPicker = new ColorSelector(ColorSelectorSource.Valravan);
            } else {
                ColorPicker = new ColorSelector(ColorSelectorSource.General);
            }

            ColorPicker.Show(FragmentManager, "dialog");
            ColorPicker.ColorSelected = () => { 

                                                           ((GradientDrawable)btnPickColor.Background).SetColor((int)ActivityHelper.CalculatePathColor(ColorPicker.ColorString));
                                                           transaction.MapColor = ColorPicker.ColorString;
                                                           };
        }

        /// <summary>
        /// Changing the destination type is blocked for reset and adjustment rows, and when the
        /// destination is the bin or contract the screen was opened from in that context.
        /// </summary>
        void SpawnDestinationTypeDialog() {
            if (transaction.FromType == "RESET" || transaction.FromText == "Inventory Adjustment") {
                Toast.MakeText(this, GetString(Resource.String.unableChangeField), ToastLength.Short).Show();
                return;
            }
            if (DestinationViewModel == ViewModelBag.CurrentBin && ViewModelBag.TransactionContext == TransactionContextType.Bin) {
                Toast.MakeText(this, GetString(Resource.String.toAndFromSameError), ToastLength.Short).Show();
                return;
            }
            if (DestinationViewModel == ViewModelBag.CurrentContract && ViewModelBag.TransactionContext == TransactionContextType.Contract) {
                Toast.MakeText(this, GetString(Resource.String.SameContractError), ToastLength.Short).Show();
                return;
            }
            ActivityHelper.SpawnGenericList(this, GetString(Resource.String.choose_transaction_title), Constants.TransactionDestinations, DestinationTypeSelected, transaction.VolEnteredUnits, null);
        }

        /// <summary>
        /// The picked day keeps the current hour and minute and zeroes the seconds, and the record
        /// is updated immediately.
        /// </summary>
        void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e) {
            date = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, date.Hour, date.Minute, 0);
            transaction.Date = date;
            txtDate.Text = this.date.ToString("ddd, MMM. dd");
        }

        /// <summary>
        /// The picked time keeps the current day and zeroes the seconds.
        /// </summary>
        void OnTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e) {
            date = new DateTime(date.Year, date.Month, date.Day, e.HourOfDay, e.Minute, 0);
            transaction.Date = date;
            txtTime.Text = this.date.ToString("h:mm tt");
        }

        /// <summary>
        /// A start date later than the end is rejected. With an end of 10 Mar 08:00 and 11 Mar
        /// picked as the start while keeping 07:00, the difference is -23 hours, so a toast appears
        /// and the picker is reset to the old start.
        /// </summary>
        void OnStartDateSet(object sender, DatePickerDialog.DateSetEventArgs e) {
            var selectedDateTime = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, startDate.Hour, startDate.Minute, 0);
            var diff = endDate - selectedDateTime;
            if (diff.TotalHours < 0) {
                Toast.MakeText(this, GetString(Resource.String.cannotSetStartTime), ToastLength.Short).Show();
                //reset to original data
                startDatePickerDialog.UpdateDate(startDate);
                return;
            }

            // This rebuilds the same value that was just checked, with the hour and minute of the
            // current start.
            startDate = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, startDate.Hour, startDate.Minute, 0);
            transaction.Date = startDate;

            txtStartDate.Text = this.startDate.ToString("ddd, MMM. dd");
        }

        /// <summary>
        /// The new start time is checked against the end on the same start day. A start time after
        /// the end is rejected, and the picker is reset to the previous time.
        /// </summary>
        void OnStartTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e) {
            var selectedDateTime = new DateTime(startDate.Year, startDate.Month, startDate.Day, e.HourOfDay, e.Minute, 0);
            var diff = endDate - selectedDateTime;
            if (diff.TotalHours < 0) {
                Toast.MakeText(this, GetString(Resource.String.cannotSetStartTimeInTiff), ToastLength.Short).Show();
                startTimePickerDialog.UpdateTime(startDate.Hour, startDate.Minute);
                return;
            }

            startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, e.HourOfDay, e.Minute, 0); ;
            transaction.Date = startDate;
            txtStartTime.Text = this.startDate.ToString("h:mm tt");

        }

        /// <summary>
        /// An end date before the start is rejected. The difference is end minus start, so any
        /// negative number of hours fails.
        /// </summary>
        void OnEndDateSet(object sender, DatePickerDialog.DateSetEventArgs e) {
            var selectedDateTime = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, endDate.Hour, endDate.Minute, 0);

            TimeSpan diff = selectedDateTime - startDate;

            if (diff.TotalHours < 0) //invalid. DISPLAY ERROR MESSAGE
            {
                Toast.MakeText(this, GetString(Resource.String.cannotSetEndTime), ToastLength.Short).Show();
                //Reset date to previous date
                endDatePickerDialog.UpdateDate(endDate);
                return;
            }

            endDate = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, endDate.Hour, endDate.Minute, 0);
            transaction.EndDate = endDate;
            // DATE
            txtEndDate.Text = this.endDate.ToString("ddd, MMM. dd");
        }

        /// <summary>
        /// The new end time on the current end day must not fall before the start.
        /// </summary>
        void OnEndTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e) {
            var selectedDateTime = new DateTime(endDate.Year, endDate.Month, endDate.Day, e.HourOfDay, e.Minute, 0);
            var diff = selectedDateTime - startDate;

            if (diff.TotalHours < 0) {
                Toast.MakeText(this, GetString(Resource.String.cannotSetEndTimeInTiff), ToastLength.Short).Show();
                endTimePickerDialog.UpdateTime(endDate.Hour, endDate.Minute);
                return;
            }

            endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, e.HourOfDay, e.Minute, 0); ;
            transaction.EndDate = endDate;
            txtEndTime.Text = this.endDate.ToString("h:mm tt");
        }

        /// <summary>
        /// Opening the origin list is blocked under the same conditions as changing the origin
        /// type. A field origin opens the field list in selection mode, and a bin origin opens the
        /// bin list. Contract and free-text origins open nothing.
        /// </summary>
        void SpawnOriginDialog() {
            if (transaction.FromType == "RESET" || transaction.FromText == "Inventory Adjustment") {
                Toast.MakeText(this, GetString(Resource.String.unableChangeField), ToastLength.Short).Show();
                return;
            }
            if (OriginViewModel == ViewModelBag.CurrentBin && ViewModelBag.TransactionContext == TransactionContextType.Bin) {
                Toast.MakeText(this, GetString(Resource.String.fromIs_SameAs_To), ToastLength.Short).Show();
                return;
            }
            if (ViewModelBag.TransactionContext == TransactionContextType.Field) {
                Toast.MakeText(this, FieldTranslationHelper.TranslateFieldString("removingFromFieldCannotChange", this), ToastLength.Short).Show();
                return;
            }
            if (transaction.FromType == "Field") { // Field
                var intent = new Intent(this, typeof(FieldListActivity));
                intent.PutExtra("Selection", true);
                intent.PutExtra("SourcePageBin", true);
                // In contract context, the field list also receives the contract year.
                if (ViewModelBag.TransactionContext == TransactionContextType.Contract) {
                    intent.PutExtra("ContractYear", ViewModelBag.ContractYear);
                }
                StartActivityForResult(intent, (int)RequestCode.HarvestBin);
            } else if (transaction.FromType == "Bin") { // Bin
                var intent = new Intent(this, typeof(BinListActivity));
                intent.PutExtra("Selection", true);
                // For bin-to-bin moves, the other side's bin id is passed as FilterId, or 0 if
                // none has been chosen.
                if (transaction.ToType == "Bin") {
                    intent.PutExtra("FilterId", DestinationViewModel != null ? DestinationViewModel.Id : 0);
                }
                intent.PutExtra("Direction", "Origin");
                // The crop filter is set before the bin list opens. CopyBinFilterValues later
                // restores the filters that were captured in GetData.
                SetCropFilter(transaction);
                ViewModelBag.PresetFilterOnBinList = true;

                StartActivityForResult(intent, (int)RequestCode.HarvestBin);
            }
        }

        /// <summary>
        /// Opening the destination list is blocked under the same conditions as changing the
        /// destination type. Bin destinations open the bin list, contract destinations open the
        /// contract list, and "Other" opens nothing.
        /// </summary>
        void SpawnDestinationDialog() {
            if (transaction.FromType == "RESET" || transaction.FromText == "Inventory Adjustment") {
                Toast.MakeText(this, GetString(Resource.String.unableChangeField), ToastLength.Short).Show();
                return;
            }
            if (DestinationViewModel == ViewModelBag.CurrentBin && ViewModelBag.TransactionContext == TransactionContextType.Bin) {
                Toast.MakeText(this, GetString(Resource.String.toAndFromSameError), ToastLength.Short).Show();
                return;
            }
            if (DestinationViewModel == ViewModelBag.CurrentContract && ViewModelBag.TransactionContext == TransactionContextType.Contract) {
                Toast.MakeText(this, GetString(Resource.String.SameContractError), ToastLength.Short).Show();
                return;
            }
            if (transaction.ToType == "Bin") {
                // To Bin
                var intent = new Intent(this, typeof(BinListActivity));
                intent.PutExtra("Selection", true);
                intent.PutExtra("Direction", "Destination");
                if (transaction.FromType == "Bin") {
                    intent.PutExtra("FilterId", OriginViewModel != null ? OriginViewModel.Id : 0);
                }
                SetCropFilter(transaction);
                ViewModelBag.PresetFilterOnBinList = true;
                StartActivityForResult(intent, (int)RequestCode.HarvestBin);
            } else if (transaction.ToType == "Contract") {
                // TO CONTRACT
                var intent = new Intent(this, typeof(ContractSummaryListActivity));
                // The contract crop is chosen in this order: the record's crop, then in field
                // context the field's actual crop, then its intended crop, and last the selector's
                // crop. For example, no record crop, no actual crop and an intended crop of 7 give
                // 7.
                ViewModelBag.ContractCropTypeId = transaction.CropTypeId.GetValueOrDefault();
                if (ViewModelBag.TransactionContext == TransactionContextType.Field && ViewModelBag.ContractCropTypeId == 0) {
                    ViewModelBag.ContractCropTypeId = ViewModelBag.CurrentField.ActualCropId.GetValueOrDefault();
                    if (ViewModelBag.ContractCropTypeId == 0) {
                        ViewModelBag.ContractCropTypeId = ViewModelBag.CurrentField.IntendedCropId.GetValueOrDefault();
                    }
                }
                // The bag's contract year is used unless the record already points at a stored
                // contract. In that case that contract's crop year is used.
                int cropYear = ViewModelBag.ContractYear;
                FarmContract contract = null;
                if (transaction.ToId.HasValue) {
                    if (transaction.ToId.Value != 0) {
                        contract = FarmContract.GetById(transaction.ToId.Value);
                    }
                }
                if (contract != null) {
                    cropYear = contract.fcn_CropYear.Value;
                }
                if (ViewModelBag.ContractCropTypeId == 0) {
                    ViewModelBag.ContractCropTypeId = cropSelector.CropId;
                }
                // The source flags are set again by context below: field context sends
                // SourcePageHarvest true and SourcePageBin false, and every other context sends
                // the reverse.
                intent.PutExtra("SourcePageBin", true);
                if (ViewModelBag.TransactionContext == TransactionContextType.Field) {
                    intent.PutExtra("SourcePageHarvest", true);
                    intent.PutExtra("SourcePageBin", false);
                } else {
                    intent.PutExtra("SourcePageBin", true);
                    intent.PutExtra("SourcePageHarvest", false);
                }
                intent.PutExtra("Selection", true);
                intent.PutExtra("ContractYear", cropYear);
                StartActivityForResult(intent, (int)RequestCode.HarvestBin);
            }
        }

        void CommentsEntered(string text) {
            this.transaction.Notes = text;
            this.txtComments.Text = text;
        }

        void OtherNotesEntered(string text) {
            this.transaction.Other = text;
            this.txtOther.Text = text;
        }

        /// <summary>
        /// The gross and net units are always set to the same picked unit, whichever picker was
        /// used.
        /// </summary>
        void GrossUnitSelected(object sender, AdapterView.ItemClickEventArgs args) {
            var item = UnitList[args.Position].ToString();
            transaction.VolEnteredUnits = item;
            txtUnits.Text = item;
            transaction.NetVolumeEnteredUnit = item;
            txtNetUnits.Text = item;
        }

        /// <summary>
        /// The picked display label is mapped through Constants.TransactionOrigins to the stored
        /// type. The old origin id, text and model are cleared so that a fresh endpoint must be
        /// picked. The empty dest argument leaves the destination icon unchanged.
        /// </summary>
        void OriginTypeSelected(object sender, AdapterView.ItemClickEventArgs args) {
            var item = Constants.TransactionOrigins[Constants.TransactionOriginDisplays[args.Position]].ToString();
            transaction.FromType = item;
            this.txtOriginType.Text = item;
            transaction.FromId = 0;
            transaction.FromText = "";
            this.txtOrigin.Text = GetString(Resource.String.chooseOrigin);
            this.SetOriginDestinationImage(item, "");
            ShowOrHideVisibleSections();
            CropEnabled();
            OriginViewModel = null;
        }

        /// <summary>
        /// With a bin origin that has no lots, the lot and crop are cleared and a toast is shown.
        /// With exactly one lot, that lot and its crop are taken. With several lots, the
        /// placeholder is shown until one is picked. A field origin gets a default lot number when
        /// CanAutoCreateBinLot is set.
        /// </summary>
        private void BindLot() {
            CropEnabled();
            if (transaction.FromType == "Bin") { //Bin
                if (transaction.FromId != null && transaction.FromId != 0) {
                    lots = transaction.GetLotGroupsByBinId((int)transaction.FromId, false);
                    if (!lots.Any()) {
                        transaction.Lot = txtLot.Text = null;
                        cropSelector.ClearCrop();
                        Toast.MakeText(this, Resource.String.no_transaction_lots, ToastLength.Short).Show();
                        return;
                    }
                    if (lots.Count == 1) {
                        var loadedLot = lots[0];
                        transaction.Lot = txtLot.Text = loadedLot.Lot;
                        cropSelector.SetValues(loadedLot.CropTypeId, loadedLot.Crop, loadedLot.CropDesc, loadedLot.CropVariety, loadedLot.Grade);
                        return;
                    }
                    transaction.Lot = null;
                    txtLot.Text = GetString(Resource.String.no_transaction_lot_selected);
                    cropSelector.ClearCrop();
                }
            }
            else if (transaction.FromType == "Field" && CanAutoCreateBinLot && OriginViewModel != null) {
                var field = OriginViewModel as FieldDetailViewModel;
                if (field != null) {
                    transaction.PopulateDefaultLotNumber(field);
                    etLot.Text = transaction.Lot;
                }            
            }
        }

        /// <summary>
        /// Bin origins take their crop from the lot, so the crop selector is locked and the lot is
        /// shown as a tappable label. Every other origin has an editable lot field and crop.
        /// </summary>
        private void CropEnabled() {
            bool isEnable = transaction.FromType != "Bin";
            cropSelector.CropEnabled = isEnable;
            etLot.Visibility = isEnable ? ViewStates.Visible : ViewStates.Gone;
            txtLot.Visibility = isEnable ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// The destination id and text are cleared. The old model is dropped only for "Other"; for
        /// other types it stays until a new destination is picked.
        /// </summary>
        void DestinationTypeSelected(object sender, AdapterView.ItemClickEventArgs args) {
            var item = Constants.TransactionDestinations[args.Position].ToString();
            transaction.ToType = item;
            this.txtDestType.Text = item;
            transaction.ToId = 0;
            transaction.ToText = "";
            this.txtDest.Text = GetString(Resource.String.chooseOrigin);
            this.SetOriginDestinationImage("", item);
            ShowOrHideVisibleSections();
            if (transaction.ToType == "Other") {
                DestinationViewModel = null;
            }
        }

        /// <summary>
        /// Contract destinations show the net row and let the destination text wrap over two lines.
        /// An "Other" endpoint swaps in the free-text box, and focus moves there when it is empty.
        /// </summary>
        private void ShowOrHideVisibleSections() {

            if (transaction.ToType == "Contract") { //Contract
                this.rlNet.Visibility = ViewStates.Visible;
                txtDest.SetSingleLine(false);
            } else { //Other, Bin
                this.rlNet.Visibility = ViewStates.Gone;
                txtDest.SetSingleLine(true);
            }

            if (transaction.FromType == "Other") {
                this.txtOrigin.Visibility = ViewStates.Gone;
                this.etOrigin.Visibility = ViewStates.Visible;
                if (string.IsNullOrEmpty(transaction.FromText)) {
                    etOrigin.Text = "";
                    etOrigin.RequestFocus();
                } else {
                    etOrigin.Text = transaction.FromText;
                }
            } else {
                this.txtOrigin.Visibility = ViewStates.Visible;
                this.etOrigin.Visibility = ViewStates.Gone;
            }
            if (transaction.ToType == "Other") {
                this.txtDest.Visibility = ViewStates.Gone;
                this.etDest.Visibility = ViewStates.Visible;
                if (string.IsNullOrEmpty(transaction.ToText)) {
                    this.etDest.Text = "";
                    etDest.RequestFocus();
                } else {
                    this.etDest.Text = transaction.ToText;
                }
            } else {
                this.txtDest.Visibility = ViewStates.Visible;
                this.etDest.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// An empty or unknown type leaves that icon unchanged. The type handlers rely on this to
        /// update only one side.
        /// </summary>
        private void SetOriginDestinationImage(string origin, string dest) {
            if (!string.IsNullOrEmpty(origin)) {
                switch (origin) {
                    case "Field":
                        ivOriginType.SetImageResource(Resource.Drawable.ic_field);
                        break;
                    case "Contract":
                        ivOriginType.SetImageResource(Resource.Drawable.ic_contract);
                        break;
                    case "Bin":
                        ivOriginType.SetImageResource(Resource.Drawable.ic_bin);
                        break;
                    case "Other":
                        ivOriginType.SetImageResource(Resource.Drawable.ic_other);
                        break;
                }
            }

            if (!string.IsNullOrEmpty(dest)) {
                switch (dest) {
                    case "Field":
                        ivDestType.SetImageResource(Resource.Drawable.ic_field);
                        break;
                    case "Contract":
                        ivDestType.SetImageResource(Resource.Drawable.ic_contract);
                        break;
                    case "Bin":
                        ivDestType.SetImageResource(Resource.Drawable.ic_bin);
                        break;
                    case "Other":
                        ivDestType.SetImageResource(Resource.Drawable.ic_other);
                        break;
                }
            }
        }

        /// <summary>
        /// The list callback's long item id is narrowed to an int and passed to the id overload.
        /// </summary>
        void OriginSelected(object sender, AdapterView.ItemClickEventArgs args) {
            OriginSelected(Convert.ToInt32(args.Id));
        }

        /// <summary>
        /// changed is computed before FromId is overwritten, so reselecting the same origin keeps
        /// the lot already chosen. A different origin recomputes the lot through BindLot.
        /// </summary>
        void OriginSelected(int id) {
            var model = GetModel(id, transaction.FromType);
            OriginViewModel = model;
            PopulateCropSelectorWithOriginCrop(model);
            bool changed = transaction.FromId != model.Id;

            transaction.FromId = model.Id;
            transaction.FromText = model.DisplayValue1;
            this.txtOrigin.Text = model.DisplayValue1;
            OrigExpandedName = model.DisplayValue3;
            if (changed) {
                BindLot();
            }
        }

        void DestinationSelected(object sender, AdapterView.ItemClickEventArgs args) {
            DestinationSelected(Convert.ToInt32(args.Id));
        }

        /// <summary>
        /// DestinationViewModel is assigned before the crop is filled. The resulting LimitUnitList
        /// call then rebuilds UnitList from the new destination's capacity unit, unless a current
        /// bin takes priority. The first entry of that list becomes both the gross and net unit.
        /// </summary>
        void DestinationSelected(int id) {
            var model = GetModel(id, transaction.ToType);
            DestinationViewModel = model;
            PopulateCropSelectorWithOriginCrop(model);
            transaction.ToId = model.Id;
            transaction.ToText = model.DisplayValue1;
            this.txtDest.Text = model.DisplayValue1;
            DestExpandedName = model.DisplayValue3;

            if (string.Equals(transaction.ToType, "Contract", StringComparison.OrdinalIgnoreCase)) {
                txtDest.Text = ((FarmContractViewModel)model).BuyerName + "\n" + model.DisplayValue1;
            }

            if (UnitList.Count() > 0) {
                transaction.VolEnteredUnits = UnitList[0];
                this.txtUnits.Text = UnitList[0];
                transaction.NetVolumeEnteredUnit = UnitList[0];
                this.txtNetUnits.Text = UnitList[0];
            }
        }

        /// <summary>
        /// A null id gives no model. A ContractYear of 0 is first set to the crop year. Field
        /// models are looked up for FromYear when it is set, and otherwise for that contract year.
        /// </summary>
        ISearchable GetModel(int? id, string type) {
            if (id == null) return null;
            if (ViewModelBag.ContractYear == 0) {
                ViewModelBag.ContractYear = ViewModelBag.CropYear;
            }
            int fieldYearUsed = transaction.FromYear.GetValueOrDefault(ViewModelBag.ContractYear);
            return ActivityHelper.GetTransactionModel(id.Value, fieldYearUsed, type, this);
        }

        /// <summary>
        /// The add-truck flow runs this once. The self-assignment in truck_selected fires it while
        /// newTruck is true, and it then clears the flag so later typing is unaffected.
        /// </summary>
        public void etTruck_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e) {

            if (newTruck) {
                etTruck.RequestFocus();
                etTruck.SelectAll();
                newTruck = false;
            }
        }

        /// <summary>
        /// Setting Text below fires this handler again. On the second pass the text already equals
        /// the limited value, so no further change is made.
        /// </summary>
        public void etWeight_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e) {

            var goodValue = etWeight.Text;

            if (string.IsNullOrEmpty(goodValue)) {
                return;
            }

            var fixedValue = ActivityHelper.LimitDecimal(goodValue, MAX_BEFORE_POINT, MAX_DECIMAL);

            // Compare and set the text if its not equal.
            // If you don't check for differences the cursor will jump to the end of the text each time.
            if (!fixedValue.Equals(goodValue)) {
                etWeight.Text = fixedValue;
                etWeight.SetSelection(fixedValue.Length);
            }
        }

        /// <summary>
        /// The row text is read from the standard list item Text1 view. The add-truck row keeps the
        /// typed text, focuses the field and forces the keyboard open; any other row copies its
        /// truck name.
        /// </summary>
        void truck_selected(object sender, AdapterView.ItemClickEventArgs e) {

            if (e.View != null) {
                var TruckName = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (TruckName != null) {

                    if (TruckName.Text == GetString(Resource.String.AddTruckString)) {
                        newTruck = true;
                        // With newTruck set, this assignment fires etTruck_AfterTextChanged, which
                        // focuses and selects the text and clears the flag. Refresh and the
                        // select-all change below then adjust focus behaviour.
                        etTruck.Text = etTruck.Text; //Null value can delete the content of etTruck
                        Refresh();
                        etTruck.SetSelectAllOnFocus(false);
                        imm.ToggleSoftInput(ShowFlags.Forced, 0);

                    } else {

                        newTruck = false;
                        etTruck.Text = TruckName.Text;
                    }

                }
            }
        }

        void TruckFilled(string value) {
            etTruck.Text = value;
        }

        /// <summary>
        /// Field models prefer the actual crop, then the intended crop, and clear the selector when
        /// neither is set. Bins and contracts change it only when their CropTypeId is above 0. With
        /// the grade module shown, bins supply Generation instead of Grade. The record's crop
        /// fields are then filled in the same way.
        /// </summary>
        void PopulateCropSelectorWithOriginCrop(ISearchable model) {
            if (model == null) {
                return;
            }
            if (model is FieldDetailViewModel) {
                var field = (FieldDetailViewModel)model;
                if (!field.ActualCropId.HasValue) {
                    if (field.IntendedCropId.HasValue) {
                        cropSelector.SetValues((int)field.IntendedCropId, field.IntendedCrop, field.CropDesc, field.Variety, cropSelector.ShowGradeModule ? field.Grade : string.Empty);
                    } else {
                        cropSelector.ClearCrop();
                    }
                } else {
                    cropSelector.SetValues(field.ActualCropId, field.ActualCropString, field.ActualCropDesc, field.ActualVariety, cropSelector.ShowGradeModule ? field.ActualGrade : string.Empty);
                }
            } else if (model is FarmBinDetailViewModel) {
                var bin = (FarmBinDetailViewModel)model;
                if (bin.CropTypeId.HasValue) {
                    if (bin.CropTypeId.Value > 0) {
                        cropSelector.SetValues(bin.CropTypeId, bin.CropCodeString, bin.CropDesc, bin.CropVariety, cropSelector.ShowGradeModule ? bin.Generation : bin.Grade);
                    }
                }
            } else if (model is FarmContractViewModel) {
                var contract = (FarmContractViewModel)model;
                if (contract.CropTypeId.HasValue) {
                    if (contract.CropTypeId.Value > 0) {
                        cropSelector.SetValues(contract.CropTypeId, contract.CropTypeString, contract.CommodityDesc, contract.CropVariety, contract.Grade);
                    }
                }
            }

            PopulateTransactionCropValuesWithOriginCrop(model);
        }

        /// <summary>
        /// The same selection rules are applied to the record's crop fields. A field with no crop
        /// clears them to null and empty strings. LimitUnitList then recomputes the conversion
        /// factor and the unit list for the new crop.
        /// </summary>
        void PopulateTransactionCropValuesWithOriginCrop(ISearchable model) {
            if (model == null) {
                return;
            }
            if (model is FieldDetailViewModel) {
                var field = (FieldDetailViewModel)model;
                if (!field.ActualCropId.HasValue) {
                    if (field.IntendedCropId.HasValue) {
                        transaction.CropTypeId = field.IntendedCropId.Value;
                        transaction.CropTypeString = field.IntendedCrop;
                        transaction.CropDesc = field.CropDesc;
                        transaction.CropVariety = field.Variety;
                        transaction.Grade = field.Grade;
                    } else {
                        transaction.CropTypeId = null;
                        transaction.CropTypeString = transaction.CropDesc = transaction.CropVariety = transaction.Grade = string.Empty;
                    }
                } else {
                    transaction.CropTypeId = field.ActualCropId.Value;
                    transaction.CropTypeString = field.ActualCropString;
                    transaction.CropDesc = field.ActualCropDesc;
                    transaction.CropVariety = field.ActualVariety;
                    transaction.Grade = field.ActualGrade;
                }
            } else if (model is FarmBinDetailViewModel) {
                var bin = (FarmBinDetailViewModel)model;
                if (bin.CropTypeId.HasValue) {
                    if (bin.CropTypeId.Value > 0) {
                        transaction.CropTypeId = bin.CropTypeId.Value;
                        transaction.CropTypeString = bin.CropCodeString;
                        transaction.CropDesc = bin.CropDesc;
                        transaction.CropVariety = bin.CropVariety;
                        transaction.Grade = bin.Grade;
                    }
                }
            } else if (model is FarmContractViewModel) {
                var contract = (FarmContractViewModel)model;
                if (contract.CropTypeId.HasValue) {
                    if (contract.CropTypeId.Value > 0) {
                        transaction.CropTypeId = contract.CropTypeId.Value;
                        transaction.CropTypeString = contract.CropTypeString;
                        transaction.CropDesc = contract.CommodityDesc;
                        transaction.CropVariety = contract.CropVariety;
                        transaction.Grade = contract.Grade;
                    }
                }
            }

            LimitUnitList();
        }

        /// <summary>
        /// Prefills a new transaction from an earlier one that matches the launch context. It
        /// returns true when a previous transaction was found and cloned. For a field under the
        /// Sytato company with no earlier field transaction, it also returns true even though
        /// only units were copied, so the origin crop is never filled in that case.
        /// </summary>
        bool FindAndCloneLastTransactionOfThisType(ISearchable origin, ISearchable dest) {
            // In bin context, the launching bin's transactions are scanned, skipping reset and
            // adjustment rows. When the bin is the destination, the first row with the same ToId
            // and ToType is taken; otherwise the first with the same FromId and FromType.
            if (ViewModelBag.TransactionFromType == "Bin" || ViewModelBag.TransactionToType == "Bin") {
                // BIN
                bool isToIsBin = false;
                if (ViewModelBag.TransactionToType == "Bin") {
                    isToIsBin = true;
                }
                var transactionByBins = FarmBinTransactionViewModel.GetByBinIdLight(ViewModelBag.FarmBinId);
                if (transactionByBins != null) {
                    foreach (var item in transactionByBins) {
                        if (item.FromType == "RESET" || item.FromText == "Inventory Adjustment") continue;
                        if (isToIsBin) {
                            if (item.ToId != transaction.ToId || item.ToType != transaction.ToType) continue;
                            previousTransaction = item;
                            break;
                        } else {
                            if (item.FromId == transaction.FromId && item.FromType == transaction.FromType) {
                                previousTransaction = item;
                                break;
                            }
                        }
                    }
                }
            } else if (ViewModelBag.TransactionFromType == "Field") {
                // FIELD
                var firsTransactionInNewInventorySystem = FarmBinTransactionViewModel.GetFirstTransactionByFieldId(ViewModelBag.FieldDetailId, ViewModelBag.ContractYear);
                if (firsTransactionInNewInventorySystem != null && firsTransactionInNewInventorySystem.Count > 0) {
                    previousTransaction = firsTransactionInNewInventorySystem[0];
                } else if (ViewModelBag.GetCurrentFarm().CmpId == (int)CompanyId.Sytato) {
                    // CLONE last sytato transaction
                    var sytatoTransactions = FarmBinTransactionViewModel.GetOneByFarmIdAndFromType(ViewModelBag.FarmMasterId, transaction.FromType);
                    if (sytatoTransactions != null && sytatoTransactions.Count > 0) {
                        CopyDefaultValues(sytatoTransactions[0]);
                    } else {
                        var farm = ViewModelBag.GetCurrentFarm();
                        farm.GetContracts(ViewModelBag.ContractYear);
                        if (farm.contractSummaries != null && farm.contractSummaries.Count > 0) {
                            var selectedContract = farm.contractSummaries[0];
                            if (selectedContract.Contracts != null && selectedContract.Contracts.Count > 0 && !string.IsNullOrEmpty(selectedContract.Contracts[0].VolumeUnit)) {
                                var unit = selectedContract.Contracts[0].VolumeUnit;
                                transaction.VolEnteredUnits = unit;
                                transaction.NetVolumeUnit = unit;
                                transaction.NetVolumeEnteredUnit = unit;
                                txtUnits.Text = unit;
                                LimitUnitList();
                            }
                        }
                    }
                    return true;
                }
            } else {
                // CONTRACT
                if(ViewModelBag.TransactionToType == "Contract" && ViewModelBag.ContractId != 0) {  //Contract and not defaults
                    var transactionsByContracts = FarmBinTransactionViewModel.GetFirstTransactionByContractId(ViewModelBag.ContractId);
                    if (transactionsByContracts != null && transactionsByContracts.Count > 0) {
                        previousTransaction = transactionsByContracts[0];
                    }
                }
            }

            // CLONE PREVIOUS TRANSACTION
            CloneTransaction(previousTransaction);
            // True only when an earlier transaction was found and cloned. The CompanyId.Sytato
            // field path returns earlier.
            return previousTransaction != null;
        }

        /// <summary>
        /// Copies units, crop and both endpoints from the target, while leaving the volumes null so
        /// no quantity carries over. The Sytato company also copies contract, operator, crew, BTU
        /// and ticket. The origin and destination models are fetched again at the end because the
        /// ids and types may have changed.
        /// </summary>
        void CloneTransaction(FarmBinTransactionViewModel target) {
            // A null target leaves the new record unchanged.
            if (target == null) return;

            // IMPORTANT: AVOID SETTING ENTERED VALUE AND ENTERED ORIGINAL UNITS. ALSO FROM AND TO IDS AND TYPE

            transaction.Volume = null;
            transaction.VolEnteredUnits = target.VolEnteredUnits;
            transaction.NetVolume = null;
            transaction.NetVolumeUnit = target.NetVolumeUnit;
            transaction.NetVolumeEntered = null;
            transaction.NetVolumeEnteredUnit = target.NetVolumeEnteredUnit;
            if (ViewModelBag.GetCurrentFarm().CmpId == (int)CompanyId.Sytato) {
                transaction.FcnId = target.FcnId;
                transaction.Operator = target.Operator;
                transaction.Crew = target.Crew;
                transaction.BtuId = target.BtuId;
                transaction.Ticket = target.Ticket;
            }
            transaction.CropTypeId = target.CropTypeId;
            transaction.CropDesc = target.CropDesc;
            transaction.CropVariety = target.CropVariety;
            transaction.Grade = target.Grade;
            transaction.Generation = target.Generation;
            transaction.FromId = target.FromId;
            transaction.FromType = target.FromType;
            transaction.FromText = target.FromText;
            transaction.ToId = target.ToId;
            transaction.ToType = target.ToType;
            transaction.ToText = target.ToText;
            transaction.DisplayValue1 = target.DisplayValue1;
            transaction.DisplayValue2 = target.DisplayValue2;
            transaction.DisplayValue3 = target.DisplayValue3;
            // txtUnits is set before LimitUnitList, which compares the shown unit against Bushels
            // when the crop has no factor.
            txtUnits.Text = target.VolEnteredUnits;
            LimitUnitList();
            OriginViewModel = GetModel(transaction.FromId, transaction.FromType);
            DestinationViewModel = GetModel(transaction.ToId, transaction.ToType);
        }

        /// <summary>
        /// Only the gross and net units are copied, and the unit label and list are updated to
        /// match.
        /// </summary>
        void CopyDefaultValues(FarmBinTransactionViewModel target) {
            if (target == null) return;
            // copy default value for sytato specqfic
            transaction.VolEnteredUnits = target.VolEnteredUnits;
            transaction.NetVolumeUnit = target.NetVolumeUnit;
            transaction.NetVolumeEnteredUnit = target.NetVolumeEnteredUnit;
            txtUnits.Text = target.VolEnteredUnits;
            LimitUnitList();
        }

        /// <summary>
        /// The factor is refreshed for the current crop. With a factor of 0, bushels are dropped
        /// from the list, and if the label still reads Bushels both units switch to the list's
        /// first entry, such as a bin's weight unit. A non-zero factor keeps the full list.
        /// </summary>
        void LimitUnitList() {
            transaction.PopulateBushelToTonne();
            var currentUnit = txtUnits.Text;
            if (transaction.BushelToTonne == 0) {
                UnitList = GetBinTransUnits(true);
                if (currentUnit == GetString(Resource.String.Bushels)) {
                    transaction.VolEnteredUnits = UnitList[0];
                    transaction.NetVolumeEnteredUnit = UnitList[0];
                    txtUnits.Text = transaction.VolEnteredUnits;
                    txtNetUnits.Text = transaction.VolEnteredUnits;
                }
            } else {
                UnitList = GetBinTransUnits(false);
            }
        }

        /// <summary>
        /// Runs when the crop selector reports a new crop. Updating CropTypeId lets LimitUnitList
        /// recompute the factor for that crop.
        /// </summary>
        void CropSelected() {
            transaction.CropTypeId = cropSelector.CropId;
            LimitUnitList();
        }

        /// <summary>
        /// The picker opens only when the origin id is set and the bin has more than one lot, since
        /// BindLot already settles the zero and one cases. Picking a lot fills both lot views and
        /// the selector, and it updates the record's crop only when the lot has a crop id.
        /// </summary>
        void LotOutClicked() {
            if(transaction.FromId != null && transaction.FromId != 0) {
                if (lots.Count <= 1)
                    return;

                string[] displayItems = UtilHelper.GetLotItemsForSelection(lots, GetString(Resource.String.auto_lot_number_text));

                ActivityHelper.SpawnGenericList(this,
                    GetString(Resource.String.select_transaction_lot),
                     displayItems,
                    (object o, AdapterView.ItemClickEventArgs args) => {
                        var loadedLot = lots[args.Position];
                        etLot.Text = txtLot.Text = loadedLot.Lot;
                        cropSelector.SetValues(loadedLot.CropTypeId, loadedLot.Crop, loadedLot.CropDesc,
                                               loadedLot.CropVariety, loadedLot.Grade);
                        if (loadedLot.CropTypeId != null) {
                            transaction.CropTypeId = loadedLot.CropTypeId;
                            transaction.CropTypeString = loadedLot.Crop;
                            transaction.CropDesc = loadedLot.CropDesc;
                            transaction.CropVariety = loadedLot.CropVariety;
                        }
                    },
                    null,
                    accessType);
            }
        }

        /// <summary>
        /// Works out the access level from the transaction context and the matching resource:
        /// contracts use Contracts, field transactions use Harvest, and everything else
        /// uses Bins. A locked current transaction is always downgraded to read-only.
        /// </summary>
        void VerifyAccessType() {
            // Contract context checks the Contracts resource, field context checks Harvest for the
            // current field, and everything else checks Bins.
            authorizationManager = new AuthorizationManager();
            if (ViewModelBag.TransactionContext == TransactionContextType.Contract) {
                this.accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Contracts,
                                                                                     ViewModelBag.AccountAccessName,
                                                                                     ViewModelBag.CropYear,
                                                                                     ViewModelBag.FarmMasterId,
                                                                                     ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

            } else if (ViewModelBag.TransactionContext == TransactionContextType.Field) {
                this.accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Harvest,
                                                                             ViewModelBag.AccountAccessName,
                                                                             ViewModelBag.CropYear,
                                                                             ViewModelBag.FarmMasterId,
                                                                             ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                                                                             ViewModelBag.FieldDetailId);

            } else {
                this.accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Bins,
                                                                             ViewModelBag.AccountAccessName,
                                                                             ViewModelBag.CropYear,
                                                                             ViewModelBag.FarmMasterId,
                                                                             ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            }            

            if (ViewModelBag.CurrentTransaction != null && ViewModelBag.CurrentTransaction.Locked) {
                this.accessType = AccessType.R;
            }


            if (accessType != AccessType.RW) {
                // Without read-write access the whole content section is set to read-only.
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.llTransactionContent));
            }
            // isValravanAccess requires permanent-crop access and a current field whose
            // FoundCropId is 412. A null CurrentField gives false because the lifted comparison
            // with null is false.
            this.isValravanAccess = ModuleAccessView.CheckPermanentCropAccess(ViewModelBag.GetCurrentFarm().Id, ViewModelBag.FieldDetailId,
                                                                ViewModelBag.CropYear, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(), ViewModelBag.AccountId) && ViewModelBag.CurrentField?.FoundCropId == 412;
            // The auto-lot module setting that BindLot reads.
            this.CanAutoCreateBinLot = ModuleAccessView.CheckAccess(ModuleManager.AutoLotBinTransactions, ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
        }

        /// <summary>
        /// The reference unit comes from the current bin, else the destination bin, else the origin
        /// bin. A non-null destination that is not a bin stops the search without checking the
        /// origin.
        /// </summary>
        string[] GetBinTransUnits(bool BushelsOmitted = false) {
            string defaultUnit = String.Empty;
            if (ViewModelBag.CurrentBin != null) {
                defaultUnit = ViewModelBag.CurrentBin.CapacityUnits;
            } else if (DestinationViewModel != null) {
                var destinationBin = DestinationViewModel as FarmBinDetailViewModel;
                if (destinationBin != null) {
                    defaultUnit = destinationBin.CapacityUnits;
                }
            } else if (OriginViewModel != null) {
                var originBin = OriginViewModel as FarmBinDetailViewModel;
                if (originBin != null)
                    defaultUnit = originBin.CapacityUnits;
            }

            // A weight unit returns the company's full list with that unit moved to the front, so
            // a list [A, B, C] with C as the bin's unit becomes [C, A, B]. A non-weight unit V
            // returns only {V}. No unit returns the company list unchanged.
            if (!string.IsNullOrEmpty(defaultUnit)) {
                if (Unit.IsWeight(defaultUnit)) {
                    var units = YieldUnitsOfMeasure.BinTransUnits(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), BushelsOmitted).ToList();
                    if (units.Contains(defaultUnit)) {
                        units.Remove(defaultUnit);
                        units.Insert(0, defaultUnit);
                    }
                    return units.ToArray();
                } else {
                    return new string[] { defaultUnit };
                }
            } else {
                return YieldUnitsOfMeasure.BinTransUnits(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), BushelsOmitted);
            }
        }

        /// <summary>
        /// The farm file folder is created first. The camera path needs an app that can take
        /// pictures and then goes through the permission check. On SDK 33 and above, the gallery
        /// first goes through the media permission check; below that it opens the picker directly.
        /// </summary>
        void StartAddPhoto( AddPhotoType which ) {
            MobileFileManager.CreateFarmFileFolder();
            switch (which) {
                case AddPhotoType.FromCamera:
                if (AndroidUtility.IsThereAnAppToTakePictures(this.PackageManager)) {
                    this.CheckCameraPermission(PhotoProcessUtil.CacheDir);
                    return;
                }
                Toast.MakeText(this, GetString(Resource.String.CameraNotAvailable), ToastLength.Short).Show();
                break;
                case AddPhotoType.FromGallery:
                if ((int)Build.VERSION.SdkInt >= 33) {
                    this.CheckStorageMediaPermission();
                    return;
                }
                SelectPhoto();
                break;
            }
        }

        /// <summary>
        /// Thumbnails are loaded on the UI thread from the files stored under the farm and
        /// transaction.Id. Tapping them opens the photo viewer with the BinTransaction request
        /// code, and OnActivityResult redraws them when it returns.
        /// </summary>
        private void DisplayImages() {
            try {
                RunOnUiThread(() => {
                    var files = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, transaction.Id, "BIN_TRANSACTION");

                    PhotoProcessUtil.LoadImages(this, view, files, () => {
                        var intent = new Intent(this, typeof(StorageEvaluationPhotosActivity));
                        intent.PutExtra("Reference_Id", transaction.Id);
                        intent.PutExtra("PhotoType", (int)PhotoType.BinTransactions);
                        StartActivityForResult(intent, (int)RequestCode.BinTransaction);
                    });
                });
            } catch (Exception ex) {
                Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Photos go under the farm's transaction_photo folder. The camera result is read from the
        /// temp file. A gallery result with ClipData holds several picks; otherwise the single Data
        /// uri is used.
        /// </summary>
        private void PhotoTaken(int requestCode, Intent data) {
            var photoPath = $"{ViewModelBag.PhoneDataDir}{ViewModelBag.FarmMasterId}/transaction_photo/";
            MobileFileManager.CreateDir(photoPath);

            if (requestCode == PhotoProcessUtil.TAKE_PHOTO_FROM_CAMERA_CODE) {
                PhotoProcessUtil.PhotoTakenFromCameraFromActivity(this, BitmapUtils.TempFile, photoPath, null, transaction.Id, null, "BIN_TRANSACTION");
            } else if (requestCode == PhotoProcessUtil.SELECT_PHOTO_FROM_GALLERY_CODE) {
                if (data == null) return;

                try {
                    MobileFileManager.CreateDir(photoPath);
                    Android.Net.Uri uri = data.Data;
                    if (data.ClipData != null) {
                        for (int i = 0; i < data.ClipData.ItemCount; i++) {
                            var itemUri = data.ClipData.GetItemAt(i).Uri;
                            // If no local path can be found, the uri's last segment is used as the
                            // path. Paths containing "http" are imported as web photos, and the
                            // rest are read through a content stream.
                            var path = BitmapUtils.GetPathToImage(this, itemUri) ?? new Uri(itemUri.LastPathSegment).AbsoluteUri;
                            if (path.Contains("http")) {
                                PhotoProcessUtil.PhotoSelectedFromWeb(photoPath, path, null, transaction.Id, null, "BIN_TRANSACTION");
                            } else {
                                var stream = this.ContentResolver.OpenInputStream(itemUri);
                                PhotoProcessUtil.PhotoSelectedFromGallery(photoPath, path, stream, null, transaction.Id, null, "BIN_TRANSACTION");
                            }
                        }
                    } else {
                        var path = BitmapUtils.GetPathToImage(this, uri) ?? new Uri(uri.LastPathSegment).AbsoluteUri;
                        if (path.Contains("http")) {
                            PhotoProcessUtil.PhotoSelectedFromWeb(photoPath, path, null, transaction.Id, null, "BIN_TRANSACTION");
                        } else {
                            var stream = this.ContentResolver.OpenInputStream(data.Data);
                            PhotoProcessUtil.PhotoSelectedFromGallery(photoPath, path, stream, null, transaction.Id, null, "BIN_TRANSACTION");
                        }
                    }

                } catch (Exception ex) {
                    Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
                }
            }
        }

        /// <summary>
        /// The bag filter is cleared first, so the bin list opens filtered only on the record's
        /// crop, or unfiltered when it has none.
        /// </summary>
        void SetCropFilter(FarmBinTransactionViewModel transaction) {
            ViewModelBag.ResetBinFilter();

            if (!string.IsNullOrEmpty(transaction.CropTypeString)) {
                ViewModelBag.selectedBinCrops.Add(transaction.CropTypeString);
            }
        }

        /// <summary>
        /// Replaces the bag's bin filters with the snapshot taken in GetData, undoing the change
        /// made by SetCropFilter.
        /// </summary>
        void CopyBinFilterValues() {
            ViewModelBag.ResetBinFilter();
            selectedBinCrops.ForEach(item => ViewModelBag.selectedBinCrops.Add(item));
            selectedCropDescriptions.ForEach(item => ViewModelBag.selectedCropDescriptions.Add(item));
            selectedCropVarieties.ForEach(item => ViewModelBag.selectedCropVarieties.Add(item));
        }

        /// <summary>
        /// Opens an image picker that allows multiple selection. If no app can handle the intent, a
        /// toast is shown instead.
        /// </summary>
        public override void SelectPhoto() {
            Intent intent = new Intent();
            intent.SetAction(Intent.ActionPick);
            intent.PutExtra(Intent.ExtraAllowMultiple, true);
            Android.Net.Uri dataUri = Android.Net.Uri.Parse(PhotoProcessUtil.CacheDir);
            intent.SetDataAndType(dataUri, "image/*");

            if (intent.ResolveActivity(PackageManager) != null) {
                StartActivityForResult(intent, PhotoProcessUtil.SELECT_PHOTO_FROM_GALLERY_CODE);
            } else {
                Toast.MakeText(this, GetString(Resource.String.BrowserNotAvailable), ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Snapshot of the bag's bin-list filters, filled in GetData and written back by
        /// CopyBinFilterValues.
        /// </summary>
        List<string> selectedBinCrops = new List<string>();
        List<string> selectedCropDescriptions = new List<string>();
        List<string> selectedCropVarieties = new List<string>();
    }
}
