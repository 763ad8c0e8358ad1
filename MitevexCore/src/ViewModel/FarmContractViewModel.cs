/*
 * Maps a FarmContract record to and from a flat set of editable properties, then derives display
 * values such as a delivered percentage and weighted quality averages. ToViewModel copies the
 * record, looks up the crop type in ViewModelBag.CodeCropTypes for its name and bushel-to-tonne
 * factor, and converts the delivered amounts into the contract's volume unit. The held model is
 * shared state: ToViewModel or Get sets it, and Insert, Update and Delete write through it. Bin
 * transactions must be loaded after ToViewModel, because their totals divide by the converted net
 * delivered volume that ToViewModel computes.
 */
using Mitevex.Core.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class FarmContractViewModel : IViewModel, ISearchable, ITransactionable
    {
        #region Properties

        #region Properties - User Fields

        /// <summary>
        /// Record this instance was read from and the target of Insert, Update and Delete. It is
        /// null on a default-constructed instance until ToViewModel receives a FarmContract, Get
        /// runs, or Insert creates one.
        /// </summary>
        private IDataModel model { get; set; }

        public int Id { get; set; }
        public int FrmId { get; set; }
        public string Status { get; set; }
        public int? CropYear { get; set; }
        public DateTime? Date { get; set; }
        public string BoardContract { get; set; }
        public string ContractType { get; set; }
        public string Description { get; set; }
        public string ContractNum { get; set; }
        public DateTime? FuturesMonth { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public decimal? FreightCost { get; set; }
        public string FreightDesc { get; set; }
        public string BuyerName { get; set; }
        public decimal? Volume { get; set; }
        public decimal? Delivered { get; set; }
        public decimal? CurrentNetDelivered { get; set; }
        public decimal? Price { get; set; }
        public decimal? Basis { get; set; }
        public decimal? Discounts { get; set; }
        public decimal? Incentives { get; set; }
        public string DeliveryTerms { get; set; }
        public DateTime? DeliveryStartDate { get; set; }
        public DateTime? DeliveryEndDate { get; set; }
        public string DeliveryLocation { get; set; }
        public int? CropTypeId { get; set; }
        public string CropDesc { get; set; }
        public string CropVariety { get; set; }
        public string Grade { get; set; }
        public decimal? Protein { get; set; }
        public decimal? Moisture { get; set; }
        public decimal? Weight { get; set; }
        public string Other { get; set; }
        public string InspectedBy { get; set; }
        public string Notes { get; set; }
        public decimal? PriceAmount { get; set; }
        public string PriceNote { get; set; }
        public decimal? BasisAmount { get; set; }
        public string BasisNote { get; set; }
        public string CommodityDesc { get; set; }
        public string VolumeUnit { get; set; }
        public int? GrowerFarmId { get; set; }
        public int FcnType { get; set; }
        /// <summary>The commodity (FarmCommodity) the contract sells, picked with its crop and description.</summary>
        public int? FcmId { get; set; }

        #endregion

        #region Properties (Virtual) - For Viewing Only

        /// <summary>
        /// Crop type name found through CropTypeId. It stays null when there is no id or no
        /// matching code, and then CommodityString returns null, or " - " followed by the
        /// description.
        /// </summary>
        public string CropTypeString;

        public string DisplayValue1 => ContractNum;
        public string DisplayValue2 => Description;
        /// <summary>
        /// With a null ContractNum this yields " " followed by the type, since string concatenation
        /// treats null as empty.
        /// </summary>
        public string DisplayValue3 => ContractNum + " " + ContractType;

        /// <summary>
        /// Same value as Date, and null when no date is set.
        /// </summary>
        public DateTime? SearchDate => Date.HasValue ? Date.Value : default(DateTime?);
        public List<FarmBinTransactionViewModel> Transactions { get; set; }

        /// <summary>
        /// The fields from here on are computed, not stored. CalculateTransactionTotals sets the
        /// averages, TransactionUnit, the average size and NumTransfers; ToViewModel sets
        /// PercentComplete and the converted volumes; PopulateBushelToTonne sets BushelToTonne.
        /// </summary>
        public decimal AverageDockage;
        public decimal AverageMoisture;
        public decimal AverageProtein;
        public decimal TransactionTotal;
        public string TransactionUnit;
        public decimal AverageTransactionSize;
        public int NumTransfers;
        public int PercentComplete;
        public decimal ConvertedDeliveredVolume;
        public decimal ConvertedNetDeliveredVolume;
        public decimal BushelToTonne;
        public string CommodityString
        {
            get
            {
                // Example: crop name "Wheat" and description "Red" give "Wheat - Red"; an empty or
                // null description gives just the crop name.
                if (!string.IsNullOrEmpty(CommodityDesc))
                    return CropTypeString + " - " + CommodityDesc;

                return CropTypeString;
            }
        }

        #endregion

        #endregion

        #region Constructors

        public FarmContractViewModel()
        {
            // Starting with an empty list lets callers and CalculateTransactionTotals use
            // Transactions before any bin transactions are loaded.
            Transactions = new List<FarmBinTransactionViewModel>();
        }

        public FarmContractViewModel(IDataModel model) : this()
        {
            this.model = model;
            // ToViewModel fills the fields only when the argument is a FarmContract. For any other
            // type the instance keeps its defaults, though model is still set.
            ToViewModel(model);
        }

        #endregion

        #region ViewModel Conversion Methods

        public void ToViewModel(IDataModel model)
        {
            int hundred = 100;

            if (model is FarmContract fcn)
            {
                // Keeping the record lets Update and Delete act on the same object that was read.
                this.model = fcn;

                Id = fcn.fcn_id;
                FrmId = fcn.fcn_frm_id;
                Status = fcn.fcn_Status;
                CropYear = fcn.fcn_CropYear;
                Date = fcn.fcn_Date;
                BoardContract = fcn.fcn_BoardContract;
                ContractType = fcn.fcn_ContractType;
                Description = fcn.fcn_Description;
                ContractNum = fcn.fcn_ContractNum;
                FuturesMonth = fcn.fcn_FuturesMonth;
                ExpiryDate = fcn.fcn_ExpiryDate;
                FreightCost = fcn.fcn_FreightCost;
                FreightDesc = fcn.fcn_FreightDesc;
                BuyerName = fcn.fcn_BuyerName;
                Volume = fcn.fcn_Volume;
                Delivered = fcn.fcn_Delivered;
                // CurrentNetDelivered starts from the same stored delivered value. It is the base
                // for the net conversion below and for the weighting in
                // CalculateTransactionTotals.
                CurrentNetDelivered = fcn.fcn_Delivered;
                Price = fcn.fcn_Price;
                Basis = fcn.fcn_Basis;
                Discounts = fcn.fcn_Discounts;
                Incentives = fcn.fcn_Incentives;
                DeliveryTerms = fcn.fcn_DeliveryTerms;
                DeliveryStartDate = fcn.fcn_DeliveryStartDate;
                DeliveryEndDate = fcn.fcn_DeliveryEndDate;
                DeliveryLocation = fcn.fcn_DeliveryLocation;
                CropTypeId = fcn.fcn_CropTypeId;
                CropDesc = fcn.fcn_CropDesc;
                CropVariety = fcn.fcn_CropVariety;
                Grade = fcn.fcn_Grade;
                Protein = fcn.fcn_Protein;
                Moisture = fcn.fcn_Moisture;
                Weight = fcn.fcn_Weight;
                Other = fcn.fcn_Other;
                InspectedBy = fcn.fcn_InspectedBy;
                Notes = fcn.fcn_Notes;
                PriceAmount = fcn.fcn_PriceAmount;
                PriceNote = fcn.fcn_PriceNote;
                BasisAmount = fcn.fcn_BasisAmount;
                BasisNote = fcn.fcn_BasisNote;
                CommodityDesc = fcn.fcn_CommodityDesc;
                VolumeUnit = fcn.fcn_VolumeUnit;
                GrowerFarmId = fcn.fcn_gfm_id;
                FcnType = fcn.fcn_type;
                FcmId = fcn.fcn_fcm_id;

                // When there is no crop type id or no matching code, CropTypeString keeps its
                // prior value.
                if (CropTypeId.HasValue)
                {
                    var codeCropType = ViewModelBag.CodeCropTypes
                        .FirstOrDefault(x => x.cct_id == CropTypeId);

                    if (codeCropType != null)
                        CropTypeString = codeCropType.cct_name;
                }

                //  Convert bushels to tonnes, use this to convert all bushel values to tonnes for percent complete calculation
                PopulateBushelToTonne();

                // Delivered amounts default to 0 when null. The conversion is given source unit
                // "lb", the contract's VolumeUnit and the BushelToTonne factor, which stays 0
                // unless a crop type match set it.
                ConvertedDeliveredVolume = Util.Unit.Convert("lb", VolumeUnit, Delivered.GetValueOrDefault(), null, BushelToTonne);
                
                ConvertedNetDeliveredVolume = Util.Unit.Convert("lb", VolumeUnit, CurrentNetDelivered.GetValueOrDefault(), null, BushelToTonne);
                // A null or non-positive Volume fails this test and counts as 100 percent.
                // Example: a converted net of 750 against a Volume of 1000 gives 0.75 * 100 = 75.
                // Convert.ToInt32 rounds to the nearest whole number with halves going to even, so
                // 74.5 becomes 74.
                if (Volume > 0)
                    PercentComplete = Convert.ToInt32( ((ConvertedNetDeliveredVolume / Volume ) * hundred));
                else
                    PercentComplete = 100;
            }
        }

        /// <summary>
        /// Writes the edited properties back onto a FarmContract and does nothing for other types.
        /// Delivered and CurrentNetDelivered are not written, so the record's fcn_Delivered keeps
        /// its value.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            if (model is FarmContract fcn)
            {
                fcn.fcn_id = Id;
                fcn.fcn_frm_id = FrmId;
                fcn.fcn_Status = Status;
                fcn.fcn_CropYear = CropYear;
                fcn.fcn_Date = Date;
                fcn.fcn_BoardContract = BoardContract;
                fcn.fcn_ContractType = ContractType;
                fcn.fcn_Description = Description;
                fcn.fcn_ContractNum = ContractNum;
                fcn.fcn_FuturesMonth = FuturesMonth;
                fcn.fcn_ExpiryDate = ExpiryDate;
                fcn.fcn_FreightCost = FreightCost;
                fcn.fcn_FreightDesc = FreightDesc;
                fcn.fcn_BuyerName = BuyerName;
                fcn.fcn_Volume = Volume;
                fcn.fcn_Price = Price;
                fcn.fcn_Basis = Basis;
                fcn.fcn_Discounts = Discounts;
                fcn.fcn_Incentives = Incentives;
                fcn.fcn_DeliveryTerms = DeliveryTerms;
                fcn.fcn_DeliveryStartDate = DeliveryStartDate;
                fcn.fcn_DeliveryEndDate = DeliveryEndDate;
                fcn.fcn_DeliveryLocation = DeliveryLocation;
                fcn.fcn_CropTypeId = CropTypeId;
                fcn.fcn_CropDesc = CropDesc;
                fcn.fcn_CropVariety = CropVariety;
                fcn.fcn_Grade = Grade;
                fcn.fcn_Protein = Protein;
                fcn.fcn_Moisture = Moisture;
                fcn.fcn_Weight = Weight;
                fcn.fcn_Other = Other;
                fcn.fcn_InspectedBy = InspectedBy;
                fcn.fcn_Notes = Notes;
                fcn.fcn_PriceAmount = PriceAmount;
                fcn.fcn_PriceNote = PriceNote;
                fcn.fcn_BasisAmount = BasisAmount;
                fcn.fcn_BasisNote = BasisNote;
                fcn.fcn_CommodityDesc = CommodityDesc;
                fcn.fcn_VolumeUnit = VolumeUnit;
                fcn.fcn_gfm_id = GrowerFarmId;
                fcn.fcn_type = FcnType;
                fcn.fcn_fcm_id = FcmId;
            }
        }
        /// <summary>
        /// Builds a fresh FarmContract instead of reusing the held model, so the result carries
        /// this instance's Id but is a separate object.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var fcn = new FarmContract();
            FromViewModel(fcn);

            return fcn;
        }
        #endregion

        #region ViewModel Database Methods

        /// <summary>
        /// If the lookup returns null, model becomes null and ToViewModel does nothing, so the old
        /// field values remain.
        /// </summary>
        public void Get(int Id)
        {
            model = new FarmContract().Get(Id);
            ToViewModel(model);
        }

        public static int LeaseNewId()
        {
            // Delegates to Database.Instance.GetNextNegativeId for the FarmContract table's fcn_id
            // column; no row is created here.
            return Database.Instance.GetNextNegativeId("FarmContract", "fcn_id");
        }

        public static FarmContractViewModel GetById(int id)
        {
            var fcnModel = new FarmContract().Get(id);
            // Returns null rather than an empty view model when no record matches.
            if (fcnModel != null)
            {
                var frm = new FarmContractViewModel();
                frm.ToViewModel(fcnModel);
                return frm;
            }
            return null;
        }

        public static List<FarmContractViewModel> GetByFarmId(int farmId)
        {
            // Although it takes only a farm id, this fetches contracts with status "Open" alone. A
            // null or empty result becomes an empty list, never null.
            var results = FarmContract.GetByFarmIdAndStatus(farmId, "Open");
            if (results != null && results.Count > 0)
            {
                return results.Select(x => new FarmContractViewModel(x)).ToList();
            }
            return new List<FarmContractViewModel>();
        }

        public static List<FarmContractViewModel> GetByFarmIdAndStatusAndCropYear(int farmId, string status, int cropYear)
        {
            // Same shape as GetByFarmId, but the caller picks the status and crop year.
            var results = FarmContract.GetByFarmIdAndStatusAndCropYear(farmId, status, cropYear);
            if (results != null && results.Count > 0)
            {
                return results.Select(x => new FarmContractViewModel(x)).ToList();
            }
            return new List<FarmContractViewModel>();
        }

        public void GetBinTransactions()
        {
            // Resetting first means a null or empty query result leaves an empty list rather than
            // the previous transactions.
            Transactions = new List<FarmBinTransactionViewModel>();
            var transactions = FarmBinTransaction.GetByContractId(this.Id);
            if (transactions != null && transactions.Count > 0)
            {
                Transactions = transactions.Select(x => new FarmBinTransactionViewModel(x)).ToList();
            }

            // The totals depend on ConvertedNetDeliveredVolume and CurrentNetDelivered, so
            // ToViewModel must have run first.
            CalculateTransactionTotals();
        }

        public void GetBinTransactionsLight()
        {
            Transactions = new List<FarmBinTransactionViewModel>();
            // Uses the FarmBinTransactionLight query; the rest matches GetBinTransactions.
            var transactions = FarmBinTransactionLight.GetByContractIdForContractDetails(this.Id);
            if (transactions != null && transactions.Count > 0)
            {
                Transactions = transactions.Select(x => new FarmBinTransactionViewModel(x)).ToList();
            }

            CalculateTransactionTotals();
        }

        public void CalculateTransactionTotals()
        {
            decimal dockage = 0;
            decimal moisture = 0;
            decimal protein = 0;

            // With no transactions nothing is assigned, so NumTransfers and the averages keep
            // their earlier values.
            if (Transactions != null && Transactions.Count > 0)
            {
                NumTransfers = Transactions.Count;

                foreach (var fbt in Transactions)
                {
                    // When CurrentNetDelivered is null or zero no weights are formed. The sums
                    // stay 0 and TransactionUnit is not set, yet NumTransfers and
                    // AverageTransactionSize are still filled.
                    if (CurrentNetDelivered != null && CurrentNetDelivered != 0)
                    {
                        //  Weighted Average = value * NetVol / CurrentNetDelivered
                        decimal weight = fbt.NetVolume.GetValueOrDefault(1) / CurrentNetDelivered.GetValueOrDefault(0);
                        
                        // Dockage per transaction is entered volume minus net entered volume.
                        // Example: a CurrentNetDelivered of 1000 and a NetVolume of 250 give a
                        // weight of 0.25, so a moisture of 14 adds 3.5; a null NetVolume is
                        // weighted as 1/1000.
                        dockage += (fbt.VolEntered.GetValueOrDefault(0) - fbt.NetVolumeEntered.GetValueOrDefault(0)) * weight;
                        moisture += (fbt.Moisture.GetValueOrDefault(0)) * weight;

                        //  this is just to ensure the totals are displayed in the correct units
                        TransactionUnit = fbt.VolEnteredUnits;

                        protein += (fbt.Protein.GetValueOrDefault(0)) * weight;
                    }
                }

                // NumTransfers is at least 1 inside this branch. Example: a converted net of 750
                // over 3 transfers gives 250.
                AverageTransactionSize = ConvertedNetDeliveredVolume / NumTransfers;
                // Math.Round without a mode rounds halves to even: dockage to two places, moisture
                // and protein to one.
                AverageDockage = Math.Round(dockage, 2);
                AverageMoisture = Math.Round(moisture, 1);
                AverageProtein = Math.Round(protein, 1);
            }
        }


        public void PopulateBushelToTonne()
        {
            // Without a crop id or a matching code, BushelToTonne keeps its previous value, which
            // is 0 on a fresh instance; a match with no factor sets 0.
            if (CropTypeId.HasValue)
            {
                var codeCrop = ViewModelBag.CodeCropTypes.FirstOrDefault(x => x.cct_id == CropTypeId);

                if (codeCrop != null)
                {
                    CropTypeString = codeCrop.cct_name;
                    BushelToTonne = codeCrop.cct_bushel_to_tonne.GetValueOrDefault(0);
                }
            }
        }

        #endregion

        #region CRUD

        public void Insert()
        {
            // Only here is a missing model created, so Insert works on a default-constructed
            // instance while Update and Delete do not.
            if (model == null)
                model = new FarmContract();

            FromViewModel(model);

            model.Insert();
        }

        public void Update()
        {
            // model must already be set. If it is null, FromViewModel does nothing and the Update
            // call on it throws.
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Deletes the held record without copying fields first, so unsaved edits play no part;
            // model must be set.
            model.Delete();
        }

        #endregion
    }
}
