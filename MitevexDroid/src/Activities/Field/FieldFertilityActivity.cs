using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Mitevex.Core;
using Android.App;
using Activity = Android.App.Activity;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using Android.Content.PM;


namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/fertility", ParentActivity = typeof(FieldDetailsActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldFertilityActivity : AndroidX.Fragment.App.Fragment
    {
        private FieldDetailViewModel fieldDetails;
        private DateTime date;
        public SoilPlacementActualViewModel soilPlacement;
        public SoilPlacementActualViewModel tempSoilPlacement;
        public SoilPlacementActualViewModel originalSoilPlacement;
        public SessionViewModel tempSessionDetails;
        private FertilizerProduct selectedProduct;
        private List<PlacementType> pTypes;
        private List<FertilizerType> fTypes;
        private List<FieldZoneDetail> fieldZoneDetails;
        private List<ISearchable> all;
        private List<ISearchable> dry;
        private List<ISearchable> liquid;
        private List<ISearchable> nh3;
        private List<ISearchable> purchased;
        private List<ISearchable> myMaterials;
        private List<SoilPlacementActualViewModel> soilPlacementZoneGroup;
        // views
        private View view;
        private TextView txtDate;
        TextView txtPlacement;
        private TextView txtRate;
        private TextView txtRate2;
        TextView txtType;
        TextView txtProduct;
        TextView txtComments;
        TextView txtMultiProduct;
        TextView txtMultiProductPercent;
        TextView txtMultiProductPrice;
        TextView txtZone;
        TextView txtCostAreaLabel;
        TextView txtCostLabel;
        TextView txtPrice;
        TextView txtPriceUnit;
        TextView txtPriceDollarSign;
        TextView txtCostAreaUnit;
        TextView txtCostUnit;
        EditText etN;
        EditText etP;
        EditText etK;
        EditText etS;
        EditText etMg;
        EditText etCa;
        EditText etCl;
        EditText etB;
        EditText etCu;
        EditText etFe;
        EditText etMn;
        EditText etZn;
        EditText etMo;
        EditText etCost;
        EditText etCostArea;
        public EditText etPass;
        public EditText etTank;
        LinearLayout llSingleProduct;
        LinearLayout llByAnalysis;
        LinearLayout llPrescriptionsController;
        RelativeLayout rlProduct;
        RelativeLayout rlMultiProduct;
        RelativeLayout rlZone;
        RelativeLayout rlPrice;
        private RadioGroup rgRateType;
        private RadioButton rbFlatRate;
        private RadioButton rbVariableRate;
        private ScrollView svMaster;

        private AuthorizationManager authorizationManager;
        private AccessType accessType;

        private DatePickerDialog datePickerDialog;
        public SummaryController summaryController;
        private ZonePrescriptionsController zonePrescriptionsController;
        public bool byAnalysis = false;
        public bool initialized;
        private int? instanceFertilizerId;
        private UnitOfMeasure purchasesUnit;
        private UnitOfMeasure appliedUnit;
        private List<string> alertDialogList = new List<string>();
        private double conversionFactor = 1;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            HasOptionsMenu = true;
            if (view == null)
            {
                view = inflater.Inflate(Resource.Layout.FertilizerDetailScrollView, container, false);
                Init();
                Bind();

                if (tempSoilPlacement == null)
                {
                    tempSoilPlacement = soilPlacement.Clone();
                }

                if (originalSoilPlacement == null)
                {
                    originalSoilPlacement = soilPlacement.Clone();
                }

                if (tempSessionDetails == null && ViewModelBag.CurrentSessionTask != null) 
                {
                    tempSessionDetails = ViewModelBag.CurrentSessionTask.Clone();
                }

                summaryController.DetermineAndGetWeatherData();
            }//end view == null

            return view;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (savedInstanceState != null)
            {
                instanceFertilizerId = savedInstanceState.GetInt("FertilizerId");
            }
        }

        private void Init()
        {
            FindViews();
            GetData();
        }

        private void FindViews()
        {
            VerifyAccessType();

            // find views here
            llSingleProduct = view.FindViewById<LinearLayout>(Resource.Id.singleProduct);
            llByAnalysis = view.FindViewById<LinearLayout>(Resource.Id.byNutrientAnalysis);
            llPrescriptionsController = view.FindViewById<LinearLayout>(Resource.Id.variableRatePrescriptionsController);
            rlProduct = view.FindViewById<RelativeLayout>(Resource.Id.productRow);
            rlMultiProduct = view.FindViewById<RelativeLayout>(Resource.Id.multiProductRow);
            rlZone = view.FindViewById<RelativeLayout>(Resource.Id.zoneRow);
            rlPrice = view.FindViewById<RelativeLayout>(Resource.Id.priceRow);

            txtDate = view.FindTextView(Resource.Id.txtDate);
            txtPlacement = view.FindTextView(Resource.Id.txtPlacement);
            txtType = view.FindTextView(Resource.Id.txtType);
            txtZone = view.FindTextView(Resource.Id.txtZone);
            txtProduct = view.FindTextView(Resource.Id.txtProduct);
            txtRate = view.FindTextView(Resource.Id.txtRate);
            txtRate2 = view.FindTextView(Resource.Id.txtRate2);
            txtComments = view.FindTextView(Resource.Id.txtComments);
            txtMultiProduct = view.FindTextView(Resource.Id.txtMulitProduct);
            txtMultiProductPercent = view.FindTextView(Resource.Id.txtMulitProductPercent);
            txtMultiProductPrice = view.FindTextView(Resource.Id.txtMulitProductPrice);
            txtCostAreaLabel = view.FindTextView(Resource.Id.txtCostByArea);
            txtCostLabel = view.FindTextView(Resource.Id.txtCost);
            txtPrice = view.FindTextView(Resource.Id.txtPrice);
            txtPriceUnit = view.FindTextView(Resource.Id.txtPriceUnit);
            txtPriceDollarSign = view.FindTextView(Resource.Id.txtPriceDollarSign);
            txtCostAreaUnit = view.FindTextView(Resource.Id.txtCostAreaUnit);
            txtCostUnit = view.FindTextView(Resource.Id.txtCostUnit);


            TextView tv = view.FindTextView(Resource.Id.txtRateLabel);
            tv.Text += " *";

            tv = view.FindTextView(Resource.Id.fertilzierRatePerAreaLabel);
            tv.Text += " *";

            etPass = view.FindEditText(Resource.Id.passInput);
            etTank = view.FindEditText(Resource.Id.tankInput);
            etCost = view.FindEditText(Resource.Id.costInput, null, true);
            etCostArea = view.FindEditText(Resource.Id.costByAreaInput, null, true);
            etCostArea.AfterTextChanged += etCostArea_AfterTextChanged;
            etN = view.FindEditText(Resource.Id.gperacreInput);
            etP = view.FindEditText(Resource.Id.ppperacreInput);
            etK = view.FindEditText(Resource.Id.kgperacreInput);
            etS = view.FindEditText(Resource.Id.sgperacreInput);
            etMg = view.FindEditText(Resource.Id.mgperacreInput);
            etCa = view.FindEditText(Resource.Id.caperacreInput);
            etCl = view.FindEditText(Resource.Id.cgperacreInput);
            etB = view.FindEditText(Resource.Id.bgperacreInput);
            etCu = view.FindEditText(Resource.Id.cuperacreInput);
            etFe = view.FindEditText(Resource.Id.feperacreInput);
            etMn = view.FindEditText(Resource.Id.mnperacreInput);
            etZn = view.FindEditText(Resource.Id.zgperacreInput);
            etMo = view.FindEditText(Resource.Id.moperacreInput);
            svMaster = view.FindViewById<ScrollView>(Resource.Id.scrollviewMaster);

            rgRateType = view.FindViewById<RadioGroup>(Resource.Id.rgFertilizerRateType);
            rbFlatRate = view.FindViewById<RadioButton>(Resource.Id.rbFertilizerFlatRate);
            rbVariableRate = view.FindViewById<RadioButton>(Resource.Id.rbFertilizerVariableRate);
            rgRateType.CheckedChange += rgRateType_CheckedChange;

            summaryController = new SummaryController(Activity, view.FindViewById(Resource.Id.summaryController), accessType, false, false);
            zonePrescriptionsController = new ZonePrescriptionsController(Activity, view.FindViewById(Resource.Id.linear_layout_prescription_controller), accessType, svMaster);

            if (accessType == AccessType.FullAccess)
            {
                view.HookUpView(() => PlacementSelector(), Resource.Id.placementRow);
                view.HookUpView(() => TypeSelector(), Resource.Id.typeRow);
                view.HookUpView(() => FertilizerSearch(), Resource.Id.productRow);
                txtDate.Click += (s, args) => OpenDatePickerDialog();
            }

            view.HookUpView(() => ActivityHelper.SpawnTextEntryModal(Activity, CommentsFilled, GetString(Resource.String.comments), soilPlacement.PlacementTiming, accessType), Resource.Id.commentsRow);
            view.HookUpView(() => ActivityHelper.SpawnGenericNumericUnitsModal(Activity, RateValueAndUnitsSelected, GetString(Resource.String.modalTitleRate), ApplicationUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId ?? -1)?.ToArray(), soilPlacement.DisplayRate, soilPlacement.AcutalUnitOfMeasureString, InputTypes.NumberFlagDecimal, accessType), Resource.Id.rateRow);
            view.HookUpView(() => ActivityHelper.SpawnGenericNumericUnitsModal(Activity, RateValueAndUnitsSelected, GetString(Resource.String.modalTitleRate), ApplicationUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId ?? -1)?.ToArray(), soilPlacement.DisplayRate, soilPlacement.AcutalUnitOfMeasureString, InputTypes.NumberFlagDecimal, accessType), Resource.Id.rateRow2);
            rlPrice.Click += (sender, e) =>
            {
                if (soilPlacement.ActualApplications != null && soilPlacement.ActualApplications.Count == 1)
                {
                    var theUnit = soilPlacement.GetUnitCostUnit();
                    if (purchasesUnit != null)
                    {
                        theUnit = purchasesUnit.Abbrev;
                    }
                    ActivityHelper.SpawnGenericNumericUnitsModal(Activity, PriceSelected, GetString(Resource.String.modalTitlePrice), new[] { theUnit }, soilPlacement.ActualApplications[0].Price, theUnit, InputTypes.NumberFlagDecimal, accessType);
                }
            };

            fieldZoneDetails = SoilPlacementActualViewModel.GetFieldZoneDetailList(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            List<string> zoneList = new List<string>();

            foreach (FieldZoneDetail fieldZoneDetail in fieldZoneDetails)
            {
                FieldZone fieldZone = FieldZone.GetById(fieldZoneDetail.zon_fzn_id);

                if (fieldZone != null)
                {
                    zoneList.Add(fieldZone.fzn_name + " - " + fieldZoneDetail.zon_name);
                }
            }

            if (zoneList != null)
            {
                rlZone.Click += (s, args) =>
                {
                    if (zoneList.Count > 0)
                    {
                        ActivityHelper.SpawnGenericList(Activity, FieldTranslationHelper.TranslateFieldString("fieldZoneDetail", this.Context), zoneList.ToArray(), zone_selected, soilPlacement.ZonId ?? 0, accessType);
                    }
                    else
                    {
                        Toast.MakeText(Activity, GetString(Resource.String.noZonesExistToDisplay), ToastLength.Short).Show();
                    }
                };
            }
            txtPriceDollarSign.Text = txtCostAreaUnit.Text = txtCostUnit.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();
        }

        private void GetData()
        {

           int cmpId = ViewModelBag.GetCurrentFarm().CmpId ?? -1;

            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            soilPlacement = new SoilPlacementActualViewModel();
            pTypes = PlacementType.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1);
            fTypes = FertilizerType.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1);

            if (instanceFertilizerId != null && instanceFertilizerId != 0)
            {
                soilPlacement.Get((int)instanceFertilizerId);

                if (soilPlacement.Analysis == null && soilPlacement.ActualApplications[0].PrdId != null)
                {
                    selectedProduct = new FertilizerProduct();
                    selectedProduct = (FertilizerProduct)selectedProduct.Get((int)soilPlacement.ActualApplications[0].PrdId);
                }
            }   //end if instance id not null & not 0
            else 
            { 
                if (ViewModelBag.SoilPlacementActualId != 0)
                {
                    soilPlacement.Get(ViewModelBag.SoilPlacementActualId);
                    if (soilPlacement.Analysis == null && soilPlacement.ActualApplications[0].PrdId != null)
                    {
                        selectedProduct = new FertilizerProduct();
                        selectedProduct = (FertilizerProduct)selectedProduct.Get((int)soilPlacement.ActualApplications[0].PrdId);
                    }
                }   //end soilplacementactualid not 0
                else
                {
                    soilPlacement.Date = DateTime.Now;
                }  
            }
            date = soilPlacement.Date ?? DateTime.Now;
            soilPlacement.SessionId = ViewModelBag.CurrentSessionTask.ID;

            if (ViewModelBag.CurrentSessionTask.StartDateTimeLocal == DateTime.MinValue && ViewModelBag.CurrentSessionTask.EndDateTimeLocal == DateTime.MinValue)
            {
                if (soilPlacement.Date != null)
                {
                    ViewModelBag.CurrentSessionTask.StartDateTimeLocal = (DateTime)soilPlacement.Date;
                    ViewModelBag.CurrentSessionTask.EndDateTimeLocal = (DateTime)soilPlacement.Date;
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
                    ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;
                }
            }
            GetExpensesData();
            all = FertilizerProductViewModel.GetAllByCmpId(cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();
            dry = FertilizerProductViewModel.GetByType("Dry", cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();
            liquid = FertilizerProductViewModel.GetByType("Liquid", cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();
            nh3 = FertilizerProductViewModel.GetByType("NH3", cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();
            purchased = FertilizerProductViewModel.GetPurchased(ViewModelBag.FarmMasterId, ViewModelBag.CropYear).ToList<ISearchable>();
            myMaterials = FertilizerProductViewModel.GetMyMaterials(ViewModelBag.CurrentFarm.CfOrgId).ToList<ISearchable>();

            if (ViewModelBag.SoilPlacementActualId != 0)
            {
                if (soilPlacement.ActualApplications == null || 
                    (soilPlacement.ActualApplications != null && soilPlacement.ActualApplications.Count == 0) ||
                    (soilPlacement.ActualApplications != null && soilPlacement.ActualApplications.Count > 0 && string.IsNullOrEmpty(soilPlacement.ActualApplications[0].ProductString)))
                {
                    llSingleProduct.Visibility = ViewStates.Gone;
                    llByAnalysis.Visibility = ViewStates.Visible;
                }
                else
                {
                    llByAnalysis.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                llByAnalysis.Visibility = ViewStates.Gone;
                if (byAnalysis)
                {
                    llSingleProduct.Visibility = ViewStates.Gone;
                    llByAnalysis.Visibility = ViewStates.Visible;
                }
                else
                {
                    soilPlacement.ActualApplications = new List<ActualApplicationProductViewModel>();
                    soilPlacement.ActualApplications.Add(new ActualApplicationProductViewModel());
                    soilPlacement.ActualApplications[0].Rate = 100;
                }
            }

            // required to show prescriptions in case of new or historic fertilizer record
            zonePrescriptionsController.currentSoilPlacementLight = SoilPlacementActualLightViewModel.GetBySoilPlacementId(soilPlacement.Id);

        }

        private void GetRefreshableData()
        {

        }

        private void Bind()
        {
            FieldHeaderControl fieldHeaderControl = new FieldHeaderControl(view.FindViewById(Resource.Id.fieldHeaderController), fieldDetails, false, Activity, true);

            txtDate.BindTextView((date.ToString("ddd, MMM. dd")));
            txtPlacement.BindTextView(soilPlacement.PlacementString);
            txtType.BindTextView(soilPlacement.FertilizerTypeString);

            if (soilPlacement.ActualApplications != null && soilPlacement.ActualApplications.Count > 0)
            {
                txtProduct.BindTextView(soilPlacement.ActualApplications[0].ProductString);
                txtPrice.BindTextView(soilPlacement.ActualApplications[0].Price);
                if(soilPlacement.ActualApplications[0].Price != null) {
                    setCostPerUnit();
                }
            }
            else
            {
                txtProduct.BindTextView(string.Empty);
                txtPrice.BindTextView(string.Empty);
                txtPriceUnit.BindTextView(string.Empty);
            }
            txtComments.BindTextView(soilPlacement.PlacementTiming);

            txtCostAreaLabel.BindTextView(Resources.GetString(Resources.GetIdentifier(ViewModelBag.GetAreaTag("costPerAcreSmall"), "string", Context.PackageName)));
            txtCostLabel.BindTextView(Resources.GetString(Resources.GetIdentifier(ViewModelBag.GetAreaTag("costPerAcreSmall"), "string", Context.PackageName)));

            if (soilPlacement.Cost == null)
            {
                etCost.Text = soilPlacement.Cost.ToString();
                etCostArea.Text = soilPlacement.Cost.ToString();
            }
            else
            {
                etCost.BindEditText(soilPlacement.Cost, true);
                etCostArea.BindEditText(soilPlacement.Cost, true);
            }

            if (soilPlacement.PassNum != null)
            {
                etPass.BindEditText((int)soilPlacement.PassNum);
            }
            else
            {
                etPass.BindEditText(string.Empty);
            }

            if (soilPlacement.TankNum != null)
            {
                etTank.BindEditText((int)soilPlacement.TankNum);
            }
            else
            {
                etTank.BindEditText(string.Empty);
            }

            if (soilPlacement.N != null)
            {
                etN.Text = soilPlacement.N.ToString();
            }
            else
            {
                etN.Text = string.Empty;
            }

            if (soilPlacement.P != null)
            {
                etP.Text = soilPlacement.P.ToString();
            }
            else
            {
                etP.Text = string.Empty;
            }

            if (soilPlacement.K != null)
            {
                etK.Text = soilPlacement.K.ToString();
            }
            else
            {
                etK.Text = string.Empty;
            }

            if (soilPlacement.S != null)
            {
                etS.Text = soilPlacement.S.ToString();
            }
            else
            {
                etS.Text = string.Empty;
            }

            if (soilPlacement.Mg != null)
            {
                etMg.Text = soilPlacement.Mg.ToString();
            }
            else
            {
                etMg.Text = string.Empty;
            }

            if (soilPlacement.Ca != null)
            {
                etCa.Text = soilPlacement.Ca.ToString();
            }
            else
            {
                etCa.Text = string.Empty;
            }

            if (soilPlacement.Cl != null)
            {
                etCl.Text = soilPlacement.Cl.ToString();
            }
            else
            {
                etCl.Text = string.Empty;
            }

            if (soilPlacement.B != null)
            {
                etB.Text = soilPlacement.B.ToString();
            }
            else
            {
                etB.Text = string.Empty;
            }

            if (soilPlacement.Cu != null)
            {
                etCu.Text = soilPlacement.Cu.ToString();
            }
            else
            {
                etCu.Text = string.Empty;
            }

            if (soilPlacement.Fe != null)
            {
                etFe.Text = soilPlacement.Fe.ToString();
            }
            else
            {
                etFe.Text = string.Empty;
            }

            if (soilPlacement.Mn != null)
            {
                etMn.Text = soilPlacement.Mn.ToString();
            }
            else
            {
                etMn.Text = string.Empty;
            }

            if (soilPlacement.Zn != null)
            {
                etZn.Text = soilPlacement.Zn.ToString();
            }
            else
            {
                etZn.Text = string.Empty;
            }

            if (soilPlacement.Mo != null)
            {
                etMo.Text = soilPlacement.Mo.ToString();
            }
            else
            {
                etMo.Text = string.Empty;
            }
            
            //required to show multi product screen for fertilizer added by product manual entry type
            if (soilPlacement.ActualApplications != null && soilPlacement.ActualApplications.Count > 1)
            {
                int numberToFormat = 10;
                rlProduct.Visibility = ViewStates.Gone;
                rlMultiProduct.Visibility = ViewStates.Visible;
                txtMultiProduct.Text = "";
                foreach (ActualApplicationProductViewModel app in soilPlacement.ActualApplications)
                {
                    if (app.ProductString.Length > numberToFormat)
                    {
                        txtMultiProduct.Text = txtMultiProduct.Text + app.ProductString.Substring(0, numberToFormat - 3) + "...\n";
                    }
                    else
                    {
                        txtMultiProduct.Text = txtMultiProduct.Text + app.ProductString + "\n";
                    }
                    txtMultiProductPercent.Text = txtMultiProductPercent.Text + app.Rate.GetValueOrDefault(0.0).ToString("#.#") + "%\n";
                    txtMultiProductPrice.Text = txtMultiProductPrice.Text + ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + app.Price + "\n";
                }
                txtPrice.BindTextView(soilPlacement.BlendPrice);
                setCostPerUnit();
            }
            
            string totalArea = null;
            if (soilPlacement.DisplayArea != null)
            {
                totalArea = ((decimal)soilPlacement.DisplayArea).ToString("G29");
                ViewModelBag.CurrentSessionTask.DisplayArea = (decimal)soilPlacement.DisplayArea;

            }
            else if(fieldDetails.DisplayArea != null){

                totalArea = ((decimal)fieldDetails.DisplayArea).ToString("G29");

                ViewModelBag.CurrentSessionTask.DisplayArea = (decimal)fieldDetails.DisplayArea;
            }

            summaryController.BindData(ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal, totalArea);

            //this code added to handle bind of zone display and flat rate/variable rate rate option
            //when fertilizer record is opened from historic data
            if (soilPlacement.ZonId != null && soilPlacement.FldId != null && soilPlacement.CropYear != null)
            {
                llPrescriptionsController.Visibility = ViewStates.Visible;
                rbVariableRate.Checked = true;
                if (fieldZoneDetails != null && fieldZoneDetails.Count > 0)
                {
                    string zoneName = fieldZoneDetails.Where(x => x.zon_id == (int)soilPlacement.ZonId).Select(x => x.zon_name).FirstOrDefault();
                    int fieldZoneId = fieldZoneDetails.Where(x => x.zon_id == (int)soilPlacement.ZonId).Select(x => x.zon_fzn_id).FirstOrDefault();
                    string fieldZoneName = FieldZone.GetById(fieldZoneId)?.fzn_name;
                    if (zoneName != null)
                    {
                        txtZone.BindTextView(fieldZoneName + " - " + zoneName);
                    }
                }
            }
            else
            {
                llPrescriptionsController.Visibility = ViewStates.Gone;
                rbFlatRate.Checked = true;
            }

            soilPlacementZoneGroup = new List<SoilPlacementActualViewModel>();

            // to handle bind of zone display and flat rate/ variable rate type when variable rate is not set; not set here for historic fertilizer prescriptions
            zonePrescriptionsController.BindData();
            AddZoneList();
            if (rbFlatRate.Checked)
            {
                txtRate.BindTextView(soilPlacement.DisplayRate + " " + soilPlacement.AcutalUnitOfMeasureString);
                
            }
            else
            {
                CalculateWeightedAverageZoneRate();
            }
            loadMaterial();
        }

        void loadMaterial()
        {
            long? OrgId = FarmMaster.GetOrgID(ViewModelBag.FarmMasterId);
            int material_key = selectedProduct != null ? selectedProduct.prd_id : 0;
            //2 is Fertilizer material

            List<Material> searchData = Material.GetByTypeAndId(OrgId, 2, material_key, true);
            Material material = searchData != null ? searchData.FirstOrDefault() : null;
            if (material != null  )
            {
               purchasesUnit = (UnitOfMeasure)new UnitOfMeasure().Get(material.PurchaseUofMID);
               conversionFactor = material.ConversionFactor;
               var ruTarget = (decimal)material.DefaultTargetRate.GetValueOrDefault();
               appliedUnit = (UnitOfMeasure)new UnitOfMeasure().Get(material.AppliedUofMID);
               setCostPerUnit();
            }
        }
        public void AddZoneList()
        {
            for (int i = 0; i < zonePrescriptionsController.displayRate.Count; i++)
           {
                if (soilPlacement.Id == 0)
                {
                    SoilPlacementActualViewModel soilPlacementActual = new SoilPlacementActualViewModel();
                    soilPlacementActual.SessionId = ViewModelBag.CurrentSessionTask.ID;

                    if (zonePrescriptionsController.displayRate[i] != null)
                        soilPlacementActual.ConvertedRate = (decimal)zonePrescriptionsController.displayRate[i];
                    
                    soilPlacementActual.ZonId = zonePrescriptionsController.fieldZoneDetailList[i].zon_id;
                    soilPlacementActual.DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), (decimal)zonePrescriptionsController.fieldZoneDetailList[i].zon_area);
                    soilPlacementActual.ActualUnitOfMeasureId = zonePrescriptionsController.rateUnitId;
                    soilPlacementActual.AcutalUnitOfMeasureString = zonePrescriptionsController.rateUnit;
                    Double quantity = 0.0;
                    soilPlacementActual.QuanityUsed = quantity;
                    if (soilPlacementActual.DisplayArea > 0 && soilPlacement.ActualApplications != null && soilPlacement.ActualApplications.Count > 0)
                    {
                        decimal applicationQty = MitevexConvert.ToDecimal(soilPlacementActual.QuanityUsed.ToString());
                        decimal? cost = soilPlacement.ActualApplications[0].Price * applicationQty;
                        decimal? cost1 = cost / soilPlacementActual.DisplayArea;
                        soilPlacementActual.Cost = cost1;
                    }
                    else
                        soilPlacementActual.Cost = 0;
                    soilPlacementZoneGroup.Add(soilPlacementActual);
                }
                else
                {// for historic prescriptions fertilizer
                    List<SoilPlacementActualViewModel> records = SoilPlacementActualViewModel.GetSoilPlacementPrescription(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, soilPlacement.TankNum, soilPlacement.PassNum, zonePrescriptionsController.fieldZoneDetailList[i].zon_id);
                    if (records != null && records.Count>0)
                    { 
                        records[0].SessionId = ViewModelBag.CurrentSessionTask.ID;
                        if (zonePrescriptionsController.displayRate[i] != null)
                        {
                            records[0].ConvertedRate = (decimal)zonePrescriptionsController.displayRate[i];
                        }
                        records[0].ActualUnitOfMeasureId = zonePrescriptionsController.rateUnitId;
                        records[0].AcutalUnitOfMeasureString = zonePrescriptionsController.rateUnit;
                        records[0].DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), (decimal)zonePrescriptionsController.fieldZoneDetailList[i].zon_area);
                        Double quantity = 0.0;
                        records[0].QuanityUsed = quantity;
                        if (records[0].DisplayArea > 0 && soilPlacement.ActualApplications != null && soilPlacement.ActualApplications.Count > 0)
                        {
                            decimal applicationQty = MitevexConvert.ToDecimal(records[0].QuanityUsed.ToString());
                            decimal? cost = soilPlacement.ActualApplications[0].Price * applicationQty;
                            decimal? cost1 = cost / records[0].DisplayArea;
                            records[0].Cost = cost1;
                        }
                        else
                            records[0].Cost = 0;

                        soilPlacementZoneGroup.Add(records[0]);
                    }

                }
            }
        }
        public void UpdateDisplayRateInGroup()
        {
            if(soilPlacementZoneGroup != null && soilPlacementZoneGroup.Count > 0)
            {
                for (int i = 0; i < zonePrescriptionsController.displayRate.Count; i++)
                {
                    SoilPlacementActualViewModel zoneItem = soilPlacementZoneGroup.FirstOrDefault(x => x.ZonId == zonePrescriptionsController.fieldZoneDetailList[i].zon_id);
                    if (zoneItem == null)
                    {
                        continue;
                    }
                    if (zonePrescriptionsController.displayRate[i] != null)
                    {
                        zoneItem.ConvertedRate = (decimal)zonePrescriptionsController.displayRate[i];
                        zoneItem.ActualUnitOfMeasureId = zonePrescriptionsController.rateUnitId;
                        zoneItem.AcutalUnitOfMeasureString = zonePrescriptionsController.rateUnit;
                    }
                    else
                    {
                        zoneItem.ConvertedRate = null;
                        zoneItem.ActualUnitOfMeasureId = null;
                        zoneItem.AcutalUnitOfMeasureString = null;
                    }
                }
            }
        }
        private void rgRateType_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            if (rbFlatRate.Checked)
            {
                llPrescriptionsController.Visibility = ViewStates.Gone;
                view.FindViewById<RelativeLayout>(Resource.Id.rateRow).Enabled = true;

            }
            else if (rbVariableRate.Checked)
            {
                llPrescriptionsController.Visibility = ViewStates.Visible;
                CalculateTotalFieldZoneArea();
                view.FindViewById<RelativeLayout>(Resource.Id.rateRow).Enabled = false;

                CalculateWeightedAverageZoneRate();
            }
        }

        public decimal? CalculateTotalFieldZoneArea()
        {
            decimal? totalArea = null;
            if (zonePrescriptionsController != null && zonePrescriptionsController.fieldZoneDetailList != null && zonePrescriptionsController.fieldZoneDetailList.Count > 0)
            {
                totalArea = SoilPlacementActualViewModel.CalculateTotalFieldZoneArea(zonePrescriptionsController.fieldZoneDetailList);
            }

            // Sets area in Summary controller
            summaryController.etTotalAreaValue.Text = totalArea.ToString();
            return totalArea;
        }

        public void CalculateWeightedAverageZoneRate(int? controllerZonId = null, decimal? rate = null)
        {
            UpdateDisplayRateInGroup();
            int? zonId = null;
            if (soilPlacement.ZonId != null)
                zonId = soilPlacement.ZonId;
            else if (controllerZonId != null)
                zonId = controllerZonId;

            if (zonId != null)
            {
                decimal weightedAverageZoneValue = 0.0m;

                decimal? totalArea = CalculateTotalFieldZoneArea();

                FieldZoneDetail fieldZoneDetail = new FieldZoneDetail().Get((int)zonId) as FieldZoneDetail;

                if (totalArea != 0 && fieldZoneDetail != null && soilPlacementZoneGroup != null && soilPlacementZoneGroup.Count > 0)
                {
                    //Gets weighted Average
                    weightedAverageZoneValue = SoilPlacementActualViewModel.CalculateWeightedAverageZoneRate(soilPlacementZoneGroup).GetValueOrDefault();

                }
                
                txtRate.BindTextView(weightedAverageZoneValue.ToString("N") + " " + soilPlacement.AcutalUnitOfMeasureString);
                txtRate2.BindTextView(weightedAverageZoneValue.ToString("N") + " " + soilPlacement.AcutalUnitOfMeasureString);
            }
            else
            {
                txtRate.Text = null;
                txtRate2.Text = null;
            }
        }

        void zone_selected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var tv = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);

                if (tv != null)
                {
                    txtZone.Text = tv.Text;
                }
            }
        }

        void setCostPerUnit()
        {
            var theUnit = soilPlacement.GetUnitCostUnit();
            if (purchasesUnit != null)
            {
                theUnit = purchasesUnit.Abbrev;
            }
            txtPriceUnit.BindTextView(theUnit);
        }

        void ReBind()
        {
            if (soilPlacement.Id != 0)
            {
                if (soilPlacement.IsObjectDeleted())
                {
                    ViewModelBag.SoilPlacementActualId = 0;
                    tempSoilPlacement = null;
                    GetData();    
                }
                    else
                    {
                        soilPlacement.Get(soilPlacement.Id);
                        tempSoilPlacement = soilPlacement.Clone();
                    }
            }

            Bind();
        }

        void Refresh()
        {

        }

        public void Save(bool doValidation)
        {
            UpdateViewModel();

            if (doValidation && !Validate())
            {
                ((FieldTaskActivity)Activity).SwitchToFirstTab();
                return;
            }
            long? FertilizerMaterialId = null;
            if (ViewModelBag.CurrentSessionTask != null)
            {
                try
                {
                    if (byAnalysis)
                    {
                        FertilizerMaterialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(soilPlacement, null, null, null);
                    }
                    else if (soilPlacement.ActualApplications != null && soilPlacement.ActualApplications.Count > 0)
                    {
                        FertilizerMaterialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(soilPlacement, soilPlacement.ActualApplications[0].PrdId);
                    }
                }
                catch (Exception ex)
                {
                    FertilizerMaterialId = null;
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
            }
            soilPlacement.MaterialId = FertilizerMaterialId;
            Database.Instance.OpenConnection();

            if (rbVariableRate.Checked)
            {
                CreateClonedRecordsForPrescriptions();
            }
            else
            {
                if (soilPlacement.Id == 0)
                {
                    soilPlacement.Insert();
                }
                else
                {
                    soilPlacement.Update();
                }
            }

            summaryController.SaveWeatherDataInSession();

            ViewModelBag.CurrentSessionTask.Update();

            bool fromWebOrderForMobile = false;
            if (doValidation)
            {
                if (ViewModelBag.CurrentFarm.CfOrgId != null && FertilizerMaterialId == null) // Not null means farm has organization, but not internet connection
                {
                    fromWebOrderForMobile = true;
                }

                ViewModelBag.ResetSessionData();
                ActivityHelper.FinishCurrentActivity(Activity, fromWebOrderForMobile);
            }
        }

        private bool Validate()
        {
            bool isValid = true;
            string errorMessage = "";

            if (llSingleProduct.Visibility == ViewStates.Visible)
            {
                if (soilPlacement.ActualApplications[0] != null && soilPlacement.ActualApplications[0].Rate.GetValueOrDefault(0.0) <= 0.0)
                {
                    txtRate.Error = "Rate is a required field.";
                    errorMessage += txtRate.Error;
                    isValid = false;
                }
                else
                {
                    txtRate.Error = null;
                }
            }
            if (llByAnalysis.Visibility == ViewStates.Visible)
            {
                if (!AtLeastOneNutrient())
                {
                    etN.Error = GetString(Resource.String.requiredOneNutrient);
                    errorMessage = errorMessage + etN.Error + "\n";
                    isValid = false;
                }
                else
                {
                    etN.Error = null;
                }
            }
            else
            {
                if (soilPlacement.ActualApplications[0].PrdId == null)
                {
                    txtProduct.Error = GetString(Resource.String.productRequired);
                    errorMessage = errorMessage + txtProduct.Error + "\n";
                    isValid = false;
                }
                else
                {
                    txtProduct.Error = null;
                }
            }

            if (llSingleProduct.Visibility != ViewStates.Gone)
            {
                if (ViewModelBag.CurrentSessionTask.CheckIfFertilizerIsAddedByProduct(soilPlacement.Id, selectedProduct))
                {
                    txtProduct.Error = GetString(Resource.String.fertilizerProductAlreadyExists);
                    errorMessage = errorMessage + txtProduct.Error + "\n";
                    isValid = false;
                }
            }
            else if (ViewModelBag.CurrentSessionTask.CheckIfFertilizerIsAddedByAnalysis(soilPlacement.Id, soilPlacement))
            {
                txtProduct.Error = GetString(Resource.String.fertilizerProductAlreadyExists);
                errorMessage = errorMessage + txtProduct.Error + "\n";
                isValid = false;
            }

            if (llByAnalysis.Visibility == ViewStates.Visible)
            {
                if (string.IsNullOrEmpty(txtType.Text))
                {
                    txtType.Error = GetString(Resource.String.fertilizerTypeRequired);
                    errorMessage = errorMessage + txtType.Error + "\n";
                    isValid = false;
                }
                else
                {
                    txtType.Error = null;
                }
            }

            if (rbVariableRate.Checked)
            {
                if (string.IsNullOrEmpty(etPass.Text))
                {
                  etPass.Error = GetString(Resource.String.applicationPassRequired);
                  errorMessage = errorMessage + etPass.Error + "\n";
                  isValid = false;
                }
                else
                {
                    etPass.Error = null;
                }

                if (string.IsNullOrEmpty(etTank.Text))
                {
                    etTank.Error = GetString(Resource.String.CommonPrescriptionTanknumberRequired);
                    errorMessage = errorMessage + etTank.Error + "\n";
                    isValid = false;
                }
                else
                {
                    etTank.Error = null;
                }
            }

            if (!isValid)
            {
                Toast.MakeText(Activity, errorMessage, ToastLength.Short).Show();
            }

            return isValid;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            inflater.Inflate(Resource.Menu.FieldTaskMenu, menu);
            menu.FindItem(Resource.Id.fieldTab_Delete).SetIcon(Mitevex.Droid.Util.BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.DeleteActionBar));
            menu.FindItem(Resource.Id.fieldTab_Save).SetIcon(Mitevex.Droid.Util.BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Save));
            menu.FindItem(Resource.Id.fieldTab_Add).SetIcon(Mitevex.Droid.Util.BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.DotIcon));
            menu.FindItem(Resource.Id.fieldTab_Add).SetVisible(false);

            VerifyAccessType();

           if (accessType != AccessType.FullAccess)
            {
                menu.FindItem(Resource.Id.fieldTab_Delete).Icon.SetAlpha(100);
                menu.FindItem(Resource.Id.fieldTab_Save).Icon.SetAlpha(100);
                menu.FindItem(Resource.Id.fieldTab_Add).Icon.SetAlpha(100);
            }
            else
            {
                menu.FindItem(Resource.Id.fieldTab_Delete).Icon.SetAlpha(255);
                menu.FindItem(Resource.Id.fieldTab_Save).Icon.SetAlpha(255);
                menu.FindItem(Resource.Id.fieldTab_Add).Icon.SetAlpha(255);
            }

            if (ViewModelBag.SessionId != null && SessionViewModel.IsMoreDataPresent((int)ViewModelBag.SessionId))
            {
                menu.FindItem(Resource.Id.fieldTab_Delete).SetVisible(true);
            }
            else
            {
                menu.FindItem(Resource.Id.fieldTab_Delete).SetVisible(false);
            }

            if (ViewModelBag.CurrentSessionTask != null)
            {
                if (ViewModelBag.CurrentSessionTask.ShowEllipson())
                {
                    menu.FindItem(Resource.Id.fieldTab_Add).SetVisible(false);
                }
                else if (ViewModelBag.CurrentSessionTask.HideEllipson()) // In case of work order
                {
                    menu.FindItem(Resource.Id.fieldTab_Delete).SetVisible(false);
                    menu.FindItem(Resource.Id.fieldTab_Add).SetVisible(true);
                }
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.fieldTab_Delete:
                    if (accessType == AccessType.FullAccess)
                    {
                        AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                        builder.SetMessage(Resource.String.deleteCurrentSession);
                        builder.SetPositiveButton(GetString(Resource.String.delete), (a, b) =>
                        {
                           ViewModelBag.CurrentSessionTask.DeleteSession();
                            ViewModelBag.ResetSessionData();
                            Activity.Finish();
                        });
                        builder.SetNegativeButton(GetString(Resource.String.cancel), (a, b) => { });
                        ActivityHelper.SetFont(builder.Show());
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.fieldTab_Save:
                    if (accessType == AccessType.FullAccess)
                    {
                        Save(true);
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.fieldTab_Add:
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                    {
                        item.SetEnabled(false);
                    }
                    else
                    {
                        alertDialogList.Clear();
                        alertDialogList.Add(GetString(Resource.String.add_field));
                        if (ViewModelBag.CurrentSessionTask != null)
                        {
                            if (ViewModelBag.CurrentSessionTask.StsId == 1) // If task doesn't have remaining items, than it is complete and we shouldn't populate the cancel option
                            {
                                alertDialogList.Add(GetString(Resource.String.cancelcurrentworkorder));
                            }
                        }
                        AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                        ActivityHelper.SetBuilderItems(builder, alertDialogList.ToArray(), add_Click);
                        AlertDialog dialog = builder.Create();
                        dialog.Window.SetGravity(GravityFlags.Top | GravityFlags.Right);
                        dialog.Window.Attributes.X = 300;
                        dialog.Window.Attributes.Y = 100;
                        dialog.Show();
                    }
                    return true;
                case Android.Resource.Id.Home:
                    Activity.Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            if (((FieldTaskActivity)Activity).tabSwitched)
            {
                ((FieldTaskActivity)Activity).tabSwitched = false;
                ReBind();
            }

            if (summaryController != null && ViewModelBag.CurrentSessionTask != null)
            {
                summaryController.Refresh(ViewModelBag.CurrentSessionTask.DisplayArea, ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
                etCostArea_AfterTextChanged(null, null); // Recaulates task costs
            }
        }

        public override void OnDestroy()
        {
            ViewModelBag.FarmExpenseSummaries.Clear();
            base.OnDestroy();
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            if (soilPlacement != null) outState.PutInt("FertilizerId", soilPlacement.Id);
        }

        #region no Ui methods


        void CreateClonedRecordsForPrescriptions()
        {
            if (zonePrescriptionsController != null)
            {
                for (int i = 0; i < soilPlacementZoneGroup.Count; i++)
                {
                    if (soilPlacement.Id == 0)
                    {
                        SoilPlacementActualViewModel soilPlacementActual = soilPlacement.Clone();
                        soilPlacementActual.SessionId = ViewModelBag.CurrentSessionTask.ID;

                        if (zonePrescriptionsController.displayRate[i] != null)
                            soilPlacementActual.ConvertedRate = (decimal)zonePrescriptionsController.displayRate[i];
                        soilPlacementActual.ZonId = zonePrescriptionsController.fieldZoneDetailList[i].zon_id;
                        soilPlacementActual.DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), (decimal)zonePrescriptionsController.fieldZoneDetailList[i].zon_area);
                        soilPlacementActual.ActualUnitOfMeasureId = zonePrescriptionsController.rateUnitId;
                        soilPlacementActual.AcutalUnitOfMeasureString = zonePrescriptionsController.rateUnit;

                        if (soilPlacementActual.DisplayArea > 0 && soilPlacement.ActualApplications != null && soilPlacement.ActualApplications.Count > 0)
                        {
                            decimal applicationQty = MitevexConvert.ToDecimal(soilPlacementActual.QuanityUsed.ToString());
                            decimal? cost = soilPlacement.ActualApplications[0].Price * applicationQty;
                            decimal? cost1 = cost / soilPlacementActual.DisplayArea;
                            soilPlacementActual.Cost = cost1;

                        }
                        else
                            soilPlacementActual.Cost = 0;
                        soilPlacementActual.Insert();
                    }
                    else
                    {

                        List<SoilPlacementActualViewModel> records = SoilPlacementActualViewModel.GetSoilPlacementPrescription(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, soilPlacement.TankNum, soilPlacement.PassNum, zonePrescriptionsController.fieldZoneDetailList[i].zon_id);
                        if (records != null && records.Count > 0)
                        {
                            SoilPlacementActualViewModel record = new SoilPlacementActualViewModel();
                            record.Get(records[0].Id);
                            record.SessionId = ViewModelBag.CurrentSessionTask.ID;
                            if (zonePrescriptionsController.displayRate[i] != null)
                                record.ConvertedRate = (decimal)zonePrescriptionsController.displayRate[i];
                            record.ActualUnitOfMeasureId = zonePrescriptionsController.rateUnitId;
                            record.AcutalUnitOfMeasureString = zonePrescriptionsController.rateUnit;
                            record.DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), (decimal)zonePrescriptionsController.fieldZoneDetailList[i].zon_area);

                            if (record.DisplayArea > 0 && soilPlacement.ActualApplications != null && soilPlacement.ActualApplications.Count > 0)
                            {
                                decimal applicationQty = MitevexConvert.ToDecimal(record.QuanityUsed.ToString());
                                decimal? cost = soilPlacement.ActualApplications[0].Price * applicationQty;
                                decimal? cost1 = cost / record.DisplayArea;
                                record.Cost = cost1;
                                record.ActualApplications[0].Price = soilPlacement.ActualApplications[0].Price;
                            }
                            else
                                record.Cost = 0;

                            record.Update();
                        }
                        else
                        {
                            soilPlacement.Update();
                        }
                    }
                }
            }
        }

        private void add_Click(object sender, DialogClickEventArgs args)
        {
            string eventName = alertDialogList[args.Which];
            List<SessionViewModel> workOrderGroupRecords = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId);
            switch (ViewModelBag.CurrentSessionTask.StsId)
            {
                case (int)SessionStsId.PartiallyComplete:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.StsId == (int)SessionStsId.PartiallyComplete && x.TskType == "W").ToList();
                    break;
                case (int)SessionStsId.Admin1:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "I" && x.StsId == (int)SessionStsId.Admin1).ToList();
                    break;
                case (int)SessionStsId.Admin2:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "I" && x.StsId == (int)SessionStsId.Admin2).ToList();
                    break;
                case (int)SessionStsId.Pending:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "A" && x.StsId == (int)SessionStsId.Pending).ToList();
                    break;
                case (int)SessionStsId.Canceled:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "W" && x.StsId == (int)SessionStsId.Canceled).ToList();
                    break;
            }
            SessionViewModel wo = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);

            if (eventName == GetString(Resource.String.add_field))
            {
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                    builder.SetMessage(GetString(Resource.String.workorder_cancelcurrent));
                    builder.SetNegativeButton(GetString(Resource.String.delete), (a, b) =>
                    {
                        CancelCurrentWorkOrder(workOrderGroupRecords);
                    });
                    //have to set postive as negative to follow pattern in other views...messy. :?
                    builder.SetNeutralButton(GetString(Resource.String.cancel), (a, b) => { });
                    ActivityHelper.SetFont(builder.Show());
                }

            }
            else if (eventName == GetString(Resource.String.cancelcurrentworkorder))
            {

                AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                builder.SetMessage(GetString(Resource.String.confirmCancelWorkOrderTask));
                builder.SetPositiveButton(GetString(Resource.String.CommonKeyCancel), (a, b) => { });
                builder.SetNegativeButton(GetString(Resource.String.CommonKeyDelete), (a, b) =>
                {
                    DeleteCurrentWorkOrder();
                });
                ActivityHelper.SetFont(builder.Show());
            }
        }


        private void CancelCurrentWorkOrder(List<SessionViewModel> workOrderGroupRecords)
        {
            if (ViewModelBag.CurrentSessionTask.TskType == "W")
            {
                ViewModelBag.CurrentSessionTask.StsId = (int)SessionStsId.Canceled;
                ViewModelBag.CurrentSessionTask.Update();
            }
            else
            {
                foreach (SessionViewModel item in workOrderGroupRecords)
                {
                    MultiSessionWOHelper.CancelWorkorder(item, ViewModelBag.AccountId);
                }
            }

            ViewModelBag.ResetSessionData();

            Activity.Finish();
        }

        private void DeleteCurrentWorkOrder()
        {
            ViewModelBag.CurrentSessionTask.DeleteSession();
            ViewModelBag.ResetSessionData();
            Activity.Finish();
        }
        #endregion


        public string GetProductString()
        {
            return soilPlacement.N.GetValueOrDefault() + "-" + soilPlacement.P.GetValueOrDefault() + "-" + soilPlacement.K.GetValueOrDefault() + "-" +
                       soilPlacement.S.GetValueOrDefault() + "-" + soilPlacement.Mg.GetValueOrDefault() + "-" + soilPlacement.Ca.GetValueOrDefault() + "-" +
                       soilPlacement.Cl.GetValueOrDefault() + "-" + soilPlacement.B.GetValueOrDefault() + "-" + soilPlacement.Cu.GetValueOrDefault() + "-" +
                       soilPlacement.Fe.GetValueOrDefault() + "-" + soilPlacement.Mn.GetValueOrDefault() + "-" + soilPlacement.Zn.GetValueOrDefault() + "-" +
                       soilPlacement.Mo.GetValueOrDefault();
        }

        public string GetProductString(SoilPlacementActualLightViewModel fertilizer)
        {
            return fertilizer.N.GetValueOrDefault() + "-" + fertilizer.P.GetValueOrDefault() + "-" + fertilizer.K.GetValueOrDefault() + "-" +
                       fertilizer.S.GetValueOrDefault() + "-" + fertilizer.Mg.GetValueOrDefault() + "-" + fertilizer.Ca.GetValueOrDefault() + "-" +
                       fertilizer.Cl.GetValueOrDefault() + "-" + fertilizer.B.GetValueOrDefault() + "-" + fertilizer.Cu.GetValueOrDefault() + "-" +
                       fertilizer.Fe.GetValueOrDefault() + "-" + fertilizer.Mn.GetValueOrDefault() + "-" + fertilizer.Zn.GetValueOrDefault() + "-" +
                       fertilizer.Mo.GetValueOrDefault();
        }

        public void UpdateViewModel()
        {
            SetViewModelValuesForAnalysis();
            if (llSingleProduct.Visibility != ViewStates.Gone)
            {
                
                soilPlacement.ActualApplications[0].Price = MitevexConvert.ToCurrencyDecimal(txtPrice.Text);
                soilPlacement.ActualApplications[0].Rate = 100;
                if (string.IsNullOrEmpty(etCostArea.Text))
                {
                    soilPlacement.Cost = null;
                }
                else
                {
                    soilPlacement.Cost = MitevexConvert.ToDecimal(etCostArea.Text, 2);
                }
            }
            else
            {
                soilPlacement.Analysis = 1;
                if (string.IsNullOrEmpty(etCost.Text))
                {
                    soilPlacement.Cost = null;
                }
                else
                {
                    soilPlacement.Cost = MitevexConvert.ToDecimal(etCost.Text, 2);
                }
            }

            if (string.IsNullOrEmpty(summaryController.etTotalAreaValue.Text))
            {
                soilPlacement.DisplayArea = null;
                ViewModelBag.CurrentSessionTask.DisplayArea = fieldDetails.DisplayArea.GetValueOrDefault();
            }
            else
            {
                soilPlacement.DisplayArea = MitevexConvert.ToDecimal(summaryController.etTotalAreaValue.Text);
                ViewModelBag.CurrentSessionTask.DisplayArea = MitevexConvert.ToDecimal(summaryController.etTotalAreaValue.Text);
            }
            if (!string.IsNullOrEmpty(summaryController.etTaskName.Text))
            {
                ViewModelBag.CurrentSessionTask.TaskName = summaryController.etTaskName.Text;
            }
            else
            {
                ViewModelBag.CurrentSessionTask.TaskName = null;
            }

            soilPlacement.Type = GetString(Resource.String.applied);

            if (etPass.Text != "")
            {
                soilPlacement.PassNum = Convert.ToInt32(etPass.Text);
            }
            else
            {
                soilPlacement.PassNum = null;
            }

            if (etTank.Text != "")
            {
                soilPlacement.TankNum = Convert.ToInt32(etTank.Text);
            }
            else
            {
                soilPlacement.TankNum = null;
            }

            if (fieldZoneDetails != null && fieldZoneDetails.Count > 0)
            {
                foreach (FieldZoneDetail fieldZoneDetail in fieldZoneDetails)
                {
                    FieldZone fieldZone = FieldZone.GetById(fieldZoneDetail.zon_fzn_id);

                    if (fieldZone != null && (fieldZone.fzn_name + " - " + fieldZoneDetail.zon_name).Equals(txtZone.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        soilPlacement.ZonId = fieldZoneDetail.zon_id;
                        break;
                    }
                }
            }
        }

        public void OnBackPressed()
        {
            UpdateViewModel();

            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId == null && ((FieldTaskActivity)Activity).tabSwitched && soilPlacement.IsObjectDeleted())
            {
                if (!SessionViewModel.IsMoreDataPresent(ViewModelBag.CurrentSessionTask.ID))
                {
                    ViewModelBag.CurrentSessionTask.DeleteSession();
                }

                ViewModelBag.ResetSessionData();
                Activity.Finish();
            }
            // Display Unsaved Changes alert
            else if ((tempSoilPlacement != null && soilPlacement.Compare(tempSoilPlacement)) || (tempSessionDetails != null && ViewModelBag.CurrentSessionTask.Compare(tempSessionDetails)))
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                builder.SetMessage(GetString(Resource.String.tracksectionunsavedchanges));
                builder.SetPositiveButton(GetString(Resource.String.CommonKeyCancel), (x, y) => { });
                builder.SetNegativeButton(GetString(Resource.String.save), (a, b) =>
                {
                    Save(true);
                });
                builder.SetNeutralButton(GetString(Resource.String.doNotSave), (x, y) =>
                {
                    if (soilPlacement.Compare(tempSoilPlacement) && soilPlacement.Id != 0) // Revert in case coming from warning by back button in Settings menu
                    {
                        soilPlacement.Revert(tempSoilPlacement);
                    }
                    if (ViewModelBag.CurrentSessionTask.Compare(tempSessionDetails) && !ViewModelBag.CurrentSessionTask.isNew) // isNew is true when a record has not been added yet to db (i.e., fielddetail). Without added, dont attempt undo
                    {
                        ViewModelBag.CurrentSessionTask.Revert(tempSessionDetails);
                    }
                    if (ViewModelBag.CurrentSessionTask.isNew)
                    {
                        DeleteOnCancelIfNew();
                    }
                    else
                    {
                        ViewModelBag.ResetSessionData();
                        Activity.Finish();
                    }
                });
                ActivityHelper.SetFont(builder.Show());
            }
            else if (ViewModelBag.CurrentSessionTask.isNew && SessionViewModel.IsMoreDataPresent(ViewModelBag.CurrentSessionTask.ID, "Fertilizer", soilPlacement.Id))
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                builder.SetMessage(GetString(Resource.String.tracksectionunsavedchanges));
                builder.SetPositiveButton(GetString(Resource.String.CommonKeyCancel), (x, y) => { });
                builder.SetNegativeButton(GetString(Resource.String.save), (a, b) =>
                {
                    Save(true);
                });
                builder.SetNeutralButton(GetString(Resource.String.doNotSave), (x, y) =>
                {
                    DeleteOnCancelIfNew();
                });
                ActivityHelper.SetFont(builder.Show());
            }
            else if (ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.CurrentSessionTask.StsId == (int)SessionStsId.PartiallyComplete)
            {
                DeleteOnCancelIfNew();
            }
            else
            {
                ViewModelBag.ResetSessionData();
                Activity.Finish();
            }
        }

        private void DeleteOnCancelIfNew()
        {
            if (ViewModelBag.CurrentSessionTask.isNew)
            {
                if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                {
                    SessionViewModel wo = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);
                    if (wo != null)
                    {
                        wo.StsId = (int)SessionStsId.PartiallyComplete;
                        wo.UpdateSessionAndSessionTaskOnly();
                    }
                    ViewModelBag.CurrentSessionTask.Delete();
                    ViewModelBag.ResetSessionData();
                    Activity.Finish();
                }
                else
                {
                   
                        ViewModelBag.CurrentSessionTask.Delete();
                        ViewModelBag.ResetSessionData();
                        Activity.Finish();
                }
            }
            else
            {
                ViewModelBag.CurrentSessionTask.Delete();
                ViewModelBag.ResetSessionData();
                Activity.Finish();
            }
        }


        /// <summary>
        /// Open thhe DatePickerDialog for fertilzier 
        /// </summary>
        private void OpenDatePickerDialog()
        {
            if (datePickerDialog == null)
            {
                datePickerDialog = ActivityHelper.CreateDatePickerDialog(Activity, OnDateSet, date);
            }
            datePickerDialog.DatePicker.MaxDate = MitevexConvert.ToTotalMilliseconds(DateTime.MaxValue);
            if (!datePickerDialog.IsShowing)
            {
                datePickerDialog.Show();
            }
        }

        
        /// <summary>
        /// Updates total task cost ewhen cost by area is changed
        /// </summary>
        private void etCostArea_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
        {
            if (ViewModelBag.CurrentSessionTask != null)
            {
                decimal totalTaskCost = MitevexConvert.ToDecimal(etCostArea.Text) + ViewModelBag.CurrentSessionTask.CalculateTotalTaskCost();
                ((FieldTaskActivity)Activity).tvTaskCostsValue.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + totalTaskCost.ToString("N");
            }
        }
        /// <summary>
        /// Gets expenses data that is to be used by fertilizer info header
        /// </summary>
        private void GetExpensesData()
        {
            if (ViewModelBag.FarmExpenseSummaries.Count == 0)
            {
                ViewModelBag.FarmExpenseSummaries = FarmAppliedSummary.GetFertilizerAppliedSummary(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, 0, "");
            }
        }

        private void FertilizerSearch()
        {
            DialogFragmentGenericSearch dialog = new DialogFragmentGenericSearch();
            dialog.SetListChoiceMode(ChoiceMode.Single);
            dialog.CurrentActivity = Activity;
            dialog.SetItemsWithFilter(all);
            dialog.Title = Activity.BaseContext.GetString(Resource.String.fertilizerProduct);
            dialog.ShowBalanceLayout = true;
            FAService.GetGASInstance().Track_App_Page(dialog.Title);

            //the order of these buttons decides the order of the buttons displayed. 
            Dictionary<string, Action> buttonDict = new Dictionary<string, Action>();
            buttonDict.Add(GetString(Resource.String.all), () => { dialog.SetItemsWithFilter(all); dialog.Rebind(); });
            buttonDict.Add(GetString(Resource.String.dry), () => { dialog.SetItemsWithFilter(dry); dialog.Rebind(); });
            buttonDict.Add(GetString(Resource.String.liquid), () => { dialog.SetItemsWithFilter(liquid); dialog.Rebind(); });
            buttonDict.Add("NH3", () => { dialog.SetItemsWithFilter(nh3); dialog.Rebind(); });
            buttonDict.Add(GetString(Resource.String.mymaterials), () => { dialog.SetItemsWithFilter(myMaterials); dialog.Rebind(); });
            buttonDict.Add(GetString(Resource.String.purchased), () => { dialog.SetItemsWithFilter(purchased); dialog.Rebind(); });

            
            // THe Buttons
            dialog.ButtonTextSize = 11;
            dialog.Buttons = buttonDict;

            dialog.Done += ProductChosen;
            dialog.Show(Activity.FragmentManager, "dialog");
        }

        private void PlacementSelector()
        {
            ActivityHelper.SpawnGenericList(
                Activity,
                GetString(Resource.String.selectPlacmentType),
                pTypes.Select(x => x.plc_type).ToArray(),
                PlacementSelected,
                soilPlacement.PlacementString
                );
        }

        private void PlacementSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            soilPlacement.PlacementTypeId = pTypes[e.Position].plc_id;
            soilPlacement.PlacementString = pTypes[e.Position].plc_type;
            txtPlacement.Text = soilPlacement.PlacementString;
        }

        private void TypeSelector()
        {
            ActivityHelper.SpawnGenericList(
                Activity,
                GetString(Resource.String.selectFertilizerType),
                fTypes.Select(x => x.frt_type).ToArray(),
                TypeSelected,
                soilPlacement.FertilizerTypeString
            );
        }

        private void TypeSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            soilPlacement.FertilizerTypeId = fTypes[e.Position].frt_id;
            soilPlacement.FertilizerTypeString = fTypes[e.Position].frt_type;
            txtType.Text = soilPlacement.FertilizerTypeString;
        }

        private void ProductChosen(object prod)
        {
            FertilizerProductViewModel prodVm = (FertilizerProductViewModel)prod;
            selectedProduct = FertilizerProduct.GetById(prodVm.Id);
            if (selectedProduct != null)
            {
                decimal? itemCost = null;
                string itemCostUnit = string.Empty;
                FarmExpenseSummaryViewModel.GetPurchaseValue("Fertilizer", ViewModelBag.FarmMasterId, ViewModelBag.CropYear, selectedProduct.prd_id, out itemCost, out itemCostUnit);
                soilPlacement.Density = Convert.ToDecimal(selectedProduct.prd_density);
                soilPlacement.ActualApplications[0].ProductString = selectedProduct.prd_description;
                soilPlacement.ActualApplications[0].Density = Convert.ToDecimal(selectedProduct.prd_density.GetValueOrDefault(0.0));
                soilPlacement.ActualApplications[0].PrdId = selectedProduct.prd_id;
                if (itemCost != null)
                {
                    txtPrice.BindTextView(itemCost.Value.ToString("n"));
                    setCostPerUnit();
                    soilPlacement.ActualApplications[0].Price = itemCost;
                }
                if (!string.IsNullOrWhiteSpace(txtPrice.Text))
                {
                    soilPlacement.CalculateCostPerArea(MitevexConvert.ToDecimal(txtPrice.Text));
                    etCostArea.Text = soilPlacement.Cost.GetValueOrDefault(0M).ToString();
                }
                soilPlacement.SetNutrientsFromProduct(selectedProduct);
                soilPlacement.CalculateNutrients();
                txtProduct.Text = soilPlacement.ActualApplications[0].ProductString;
                soilPlacement.FertilizerTypeString = selectedProduct.prd_type;
                txtType.Text = soilPlacement.FertilizerTypeString;
                if (!string.IsNullOrEmpty(soilPlacement.FertilizerTypeString))
                {
                    FertilizerType fertilizerType = FertilizerType.GetByName(soilPlacement.FertilizerTypeString, ViewModelBag.CurrentFarm.CmpId ?? -1);


                    if (fertilizerType != null)
                    {
                        soilPlacement.FertilizerTypeId = fertilizerType.frt_id;
                    }
                }
                txtType.Text = !string.IsNullOrEmpty(selectedProduct.prd_type) ? selectedProduct.prd_type : "";
            }

        }

        private void SetViewModelValuesForAnalysis()
        {
            if (llByAnalysis.Visibility == ViewStates.Visible)
            {
                if (!string.IsNullOrEmpty(etN.Text)) soilPlacement.N = MitevexConvert.ToDouble(etN.Text);
                else soilPlacement.N = null;
                if (!string.IsNullOrEmpty(etP.Text)) soilPlacement.P = MitevexConvert.ToDouble(etP.Text);
                else soilPlacement.P = null;
                if (!string.IsNullOrEmpty(etK.Text)) soilPlacement.K = MitevexConvert.ToDouble(etK.Text);
                else soilPlacement.K = null;
                if (!string.IsNullOrEmpty(etS.Text)) soilPlacement.S = MitevexConvert.ToDouble(etS.Text);
                else soilPlacement.S = null;
                if (!string.IsNullOrEmpty(etMg.Text)) soilPlacement.Mg = MitevexConvert.ToDouble(etMg.Text);
                else soilPlacement.Mg = null;
                if (!string.IsNullOrEmpty(etCa.Text)) soilPlacement.Ca = MitevexConvert.ToDouble(etCa.Text);
                else soilPlacement.Ca = null;
                if (!string.IsNullOrEmpty(etCl.Text)) soilPlacement.Cl = MitevexConvert.ToDouble(etCl.Text);
                else soilPlacement.Cl = null;
                if (!string.IsNullOrEmpty(etB.Text)) soilPlacement.B = MitevexConvert.ToDouble(etB.Text);
                else soilPlacement.B = null;
                if (!string.IsNullOrEmpty(etCu.Text)) soilPlacement.Cu = MitevexConvert.ToDouble(etCu.Text);
                else soilPlacement.Cu = null;
                if (!string.IsNullOrEmpty(etFe.Text)) soilPlacement.Fe = MitevexConvert.ToDouble(etFe.Text);
                else soilPlacement.Fe = null;
                if (!string.IsNullOrEmpty(etMn.Text)) soilPlacement.Mn = MitevexConvert.ToDouble(etMn.Text);
                else soilPlacement.Mn = null;
                if (!string.IsNullOrEmpty(etZn.Text)) soilPlacement.Zn = MitevexConvert.ToDouble(etZn.Text);
                else soilPlacement.Zn = null;
                if (!string.IsNullOrEmpty(etMo.Text)) soilPlacement.Mo = MitevexConvert.ToDouble(etMo.Text);
                else soilPlacement.Mo = null;
            }
        }

        private bool AtLeastOneNutrient()
        {
            bool atLeastOne = false;

            if (ValidateNutrient(etN))
            {
                return true;
            }
            if (ValidateNutrient(etP))
            {
                return true;
            }
            if (ValidateNutrient(etK))
            {
                return true;
            }
            if (ValidateNutrient(etS))
            {
                return true;
            }
            if (ValidateNutrient(etMg))
            {
                return true;
            }
            if (ValidateNutrient(etCa))
            {
                return true;
            }
            if (ValidateNutrient(etCl))
            {
                return true;
            }
            if (ValidateNutrient(etB))
            {
                return true;
            }
            if (ValidateNutrient(etCu))
            {
                return true;
            }
            if (ValidateNutrient(etFe))
            {
                return true;
            }
            if (ValidateNutrient(etMn))
            {
                return true;
            }
            if (ValidateNutrient(etZn))
            {
                return true;
            }
            if (ValidateNutrient(etMo))
            {
                return true;
            }

            return atLeastOne;
        }

        private bool ValidateNutrient(EditText editText)
        {
            try
            {
                if (editText != null && !string.IsNullOrEmpty(editText.Text) && decimal.Parse(editText.Text) > 0.0M)
                {
                    return true;
                }
            }
            catch (FormatException) { }

            return false;
        }

        private void DisplayViewModelNutrients()
        {
            if (selectedProduct != null)
            {
                etN.Text = soilPlacement.N.GetValueOrDefault(0).ToString();
                etP.Text = soilPlacement.P.GetValueOrDefault(0).ToString();
                etK.Text = soilPlacement.K.GetValueOrDefault(0).ToString();
                etS.Text = soilPlacement.S.GetValueOrDefault(0).ToString();
                etMg.Text = soilPlacement.Mg.GetValueOrDefault(0).ToString();
                etCa.Text = soilPlacement.Ca.GetValueOrDefault(0).ToString();
                etCl.Text = soilPlacement.Cl.GetValueOrDefault(0).ToString();
                etB.Text = soilPlacement.B.GetValueOrDefault(0).ToString();
                etCu.Text = soilPlacement.Cu.GetValueOrDefault(0).ToString();
                etFe.Text = soilPlacement.Fe.GetValueOrDefault(0).ToString();
                etMn.Text = soilPlacement.Mn.GetValueOrDefault(0).ToString();
                etZn.Text = soilPlacement.Zn.GetValueOrDefault(0).ToString();
                etMo.Text = soilPlacement.Mo.GetValueOrDefault(0).ToString();
            }
        }

        private void CommentsFilled(string value)
        {
            txtComments.Text = value;
            soilPlacement.PlacementTiming = value;
        }

        private void RateValueAndUnitsSelected(string value, string units)
        {
            if (!string.IsNullOrEmpty(value))
            {
                soilPlacement.ConvertedRate = MitevexConvert.ToDecimal(value);
            }
            else
            {
                soilPlacement.ConvertedRate = null;
            }

            ApplicationUnitsOfMeasure foundUnit = ViewModelBag.GetSessionApplicationUnitsOfMeasure().Where(x => units == x.aum_abbreviation).FirstOrDefault();

            if (foundUnit != null)
            {
                soilPlacement.ActualUnitOfMeasureId = foundUnit.aum_id;
            }
            else
            {
                soilPlacement.ActualUnitOfMeasureId = null;
            }
            soilPlacement.AcutalUnitOfMeasureString = units;
            txtRate.Text = value + " " + units;
            txtRate2.Text = value + " " + units;

            if (!string.IsNullOrWhiteSpace(txtPrice.Text))
            {
                soilPlacement.CalculateCostPerArea(MitevexConvert.ToDecimal(txtPrice.Text));
                etCostArea.Text = soilPlacement.Cost.GetValueOrDefault(0M).ToString();
            }

            soilPlacement.CalculateNutrients();
        }

        private void PriceSelected(string value, string units)
        {
            if (soilPlacement != null && soilPlacement.ActualApplications != null)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    soilPlacement.ActualApplications[0].Price = MitevexConvert.ToDecimal(value);
                }
                else
                {
                    soilPlacement.ActualApplications[0].Price = null;
                }
                txtPrice.Text = soilPlacement.ActualApplications[0].Price.ToString();
                setCostPerUnit();
                soilPlacement.CalculateCostPerArea(soilPlacement.ActualApplications[0].Price.GetValueOrDefault());

                etCostArea.Text = soilPlacement.Cost.GetValueOrDefault(0M).ToString();
            }
        }

        private void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {

            date = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, date.Hour, date.Minute, 00);
            soilPlacement.Date = date;
            txtDate.Text = date.ToString("ddd, MMM. dd");
        }
        private void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Fertility, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.FieldDetailId);

            //Added to implement Customer Approval to allow user to save any modifications made for disapproved scenario
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
            {
                accessType = AccessType.ReadOnly;
            }

            if (accessType != AccessType.FullAccess)
            {
                view.FindViewById<LinearLayout>(Resource.Id.parent).SetViewForReadOnly();
            }
        }

    }
}//End Namespace
