using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// One movement of crop between a field, a bin and a contract (a FarmBinTransaction row):
    /// where from and to, the crop, the volume entered and its net volume, and the truck, ticket
    /// and lot. Volumes are stored in pounds; the entered values keep the user's unit.
    /// </summary>
    public class FarmBinTransactionViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// The stock of one lot in a bin: the lot number and its crop, and the volume moved in less
        /// the volume moved out.
        /// </summary>
        public class LotGroup
        {
            public int Id { get; set; }
            public int BinId { get; set; }
            public string BinName { get; set; }
            public string Lot { get; set; }
            public int? CropTypeId { get; set; }
            public string Crop { get; set; }
            public string CropDesc { get; set; }
            public string CropVariety { get; set; }
            public decimal Volume { get; set; }
            public bool IsSelected { get; set; }

            public override string ToString()
            {
                return Lot;
            }

            /// <summary>
            /// The grade of the lot's stock (the first grade its transactions give).
            /// </summary>
            public string Grade { get; set; }
        }

        /// <summary>
        /// A group of a bin's transactions as its transaction list shows them: a reset of the bin
        /// stands alone, and the transactions between resets are grouped by crop, each group
        /// headed by its crop, the date it starts from and its net volume in the bin's units.
        /// </summary>
        public class FarmBinTransactionHeaderViewModel
        {
            public FarmBinTransactionViewModel[] Items { get; set; }
            public bool IsReset { get; set; }
            public string FullCrop { get; set; }
            public string Header { get; set; }
            public string Capacity { get; set; }

            /// <summary>
            /// Splits the bin's transactions (in the order given) into groups: each reset of the bin
            /// is a group of its own, and a run of other transactions is a group while its crop stays
            /// the same. Not grouped, all transactions make one group.
            /// </summary>
            public static List<FarmBinTransactionHeaderViewModel> GetGroupTableItems(FarmBinTransactionViewModel[] items, int binId, bool isGrouped)
            {
                var groups = new List<FarmBinTransactionHeaderViewModel>();
                items = items ?? new FarmBinTransactionViewModel[0];
                if (!isGrouped)
                {
                    groups.Add(Create(items.ToList(), binId, false));
                    return groups;
                }

                var run = new List<FarmBinTransactionViewModel>();
                foreach (var item in items)
                {
                    if (item.FromType == "RESET")
                    {
                        if (run.Count > 0)
                        {
                            groups.Add(Create(run, binId, false));
                            run = new List<FarmBinTransactionViewModel>();
                        }
                        groups.Add(Create(new List<FarmBinTransactionViewModel> { item }, binId, true));
                        continue;
                    }
                    if (run.Count > 0 && CropOf(run[0]) != CropOf(item))
                    {
                        groups.Add(Create(run, binId, false));
                        run = new List<FarmBinTransactionViewModel>();
                    }
                    run.Add(item);
                }
                if (run.Count > 0)
                {
                    groups.Add(Create(run, binId, false));
                }
                return groups;
            }

            private static string CropOf(FarmBinTransactionViewModel item)
            {
                var crop = string.IsNullOrEmpty(item.CropDesc) ? item.CropTypeString : item.CropDesc;
                return string.IsNullOrEmpty(item.CropVariety) ? (crop ?? string.Empty) : (crop + " " + item.CropVariety).Trim();
            }

            private static FarmBinTransactionHeaderViewModel Create(List<FarmBinTransactionViewModel> items, int binId, bool isReset)
            {
                // The net volume: transactions out of this bin subtract, all others add.
                decimal net = 0;
                foreach (var item in items)
                {
                    var volume = item.VolumeInCurrentUnits;
                    net += (item.FromId.HasValue && item.FromId.Value == binId && item.FromType == "Bin") ? -volume : volume;
                }
                var dated = items.Where(x => x.Date.HasValue).Select(x => x.Date.Value).ToList();
                return new FarmBinTransactionHeaderViewModel
                {
                    Items = items.ToArray(),
                    IsReset = isReset,
                    FullCrop = items.Count > 0 ? CropOf(items[0]) : string.Empty,
                    Header = dated.Count > 0 ? dated.Min().ToString("MMM dd, yyyy") : string.Empty,
                    Capacity = items.Count > 0 ? net.ToString("N") + " " + items[0].CapacityUnitsToDisplay : string.Empty
                };
            }
        }

        private IDataModel model;

        public int Id { get; set; }
        public int FrmId { get; set; }
        public string FromType { get; set; }
        public int? FromId { get; set; }
        public string FromText { get; set; }
        public int? FromYear { get; set; }
        public string ToType { get; set; }
        public int? ToId { get; set; }
        public string ToText { get; set; }
        public DateTime? Date { get; set; }
        public DateTime? EndDate { get; set; }
        public decimal? Volume { get; set; }
        public int? CropTypeId { get; set; }
        public string CropTypeString { get; set; }
        public string CropDesc { get; set; }
        public string CropVariety { get; set; }
        public string Grade { get; set; }
        public string Generation { get; set; }
        public decimal? Moisture { get; set; }
        public decimal? Protein { get; set; }
        public decimal? Weight { get; set; }
        public string Other { get; set; }
        public string VecSrc { get; set; }
        public string Usr { get; set; }
        public decimal? VolEntered { get; set; }
        public string VolEnteredUnits { get; set; }
        public string Notes { get; set; }
        public decimal? NetVolume { get; set; }
        public string NetVolumeUnit { get; set; }
        public decimal? NetVolumeEntered { get; set; }
        public string NetVolumeEnteredUnit { get; set; }
        public decimal? DryWeight { get; set; }
        public decimal? TestWeight { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
        public string Truck { get; set; }
        public string TruckGroup { get; set; }
        public string Operator { get; set; }
        public string Lot { get; set; }
        public string Ticket { get; set; }
        public int? FcnId { get; set; }
        public string Crew { get; set; }
        public decimal? Quantity { get; set; }
        public int? BtuId { get; set; }
        public decimal? NumBeds { get; set; }
        public bool Locked { get; set; }
        public string MapColor { get; set; }
        public int? NumPallets { get; set; }
        public decimal? Area { get; set; }
        public decimal? DisplayArea { get; set; }

        /// <summary>
        /// Pounds per bushel of the crop, 0 when it has none.
        /// </summary>
        public decimal BushelToTonne { get; set; }
        public string CapacityUnits { get; set; }
        public string ToContractUnit { get; set; }
        public int PermanentCropTransactionCount { get; set; }
        public double PermanentCropAvgCluster { get; set; }

        private string fromExpandedName;
        private string toExpandedName;

        /// <summary>
        /// The full name of where the crop came from: the field's or the bin's name where the
        /// transaction was read with them, else its from text.
        /// </summary>
        public string FromExpandedName
        {
            get { return !string.IsNullOrEmpty(fromExpandedName) ? fromExpandedName : (FromText ?? FromType ?? string.Empty); }
            set { fromExpandedName = value; }
        }

        /// <summary>
        /// The full name of where the crop went: the contract's number or the bin's name where the
        /// transaction was read with them, else its to text.
        /// </summary>
        public string ToExpandedName
        {
            get { return !string.IsNullOrEmpty(toExpandedName) ? toExpandedName : (ToText ?? ToType ?? string.Empty); }
            set { toExpandedName = value; }
        }

        private string imageFileName;

        /// <summary>
        /// The units the transaction's volume shows in: the entered units for a delivery to a
        /// contract, else the bin's capacity units, or "bu" for a crop weighed by the bushel and
        /// "Lbs" otherwise when the bin has none.
        /// </summary>
        public string CapacityUnitsToDisplay
        {
            get
            {
                if (ToType == "Contract")
                {
                    return VolEnteredUnits;
                }
                if (string.IsNullOrEmpty(CapacityUnits))
                {
                    return BushelToTonne > 0 ? "bu" : "Lbs";
                }
                return CapacityUnits;
            }
        }

        /// <summary>
        /// The volume in CapacityUnitsToDisplay: a delivery to a contract as entered, a weight
        /// converted from the stored bushels (by the crop's bushels per tonne where it has one).
        /// </summary>
        public decimal VolumeInCurrentUnits
        {
            get
            {
                if (ToType == "Contract")
                {
                    return VolEntered ?? 0;
                }
                var quantity = Volume ?? 0.00m;
                var units = CapacityUnitsToDisplay;
                if (Unit.IsWeight(units))
                {
                    return BushelToTonne > 0 ? Unit.Convert("bu", units, quantity, null, BushelToTonne) : Unit.Convert("bu", units, quantity);
                }
                return quantity;
            }
        }

        /// <summary>
        /// The boundary image of the field the crop came from (or went to), if any.
        /// </summary>
        public string ImageFileName
        {
            get
            {
                if (imageFileName == null)
                {
                    int? fieldId = FromType == "Field" ? FromId : (ToType == "Field" ? ToId : null);
                    int year = FromYear ?? (Date.HasValue ? Date.Value.Year : ViewModelBag.CropYear);
                    imageFileName = fieldId.HasValue ? (FieldDetailLight.GetFieldImageNameByFieldId(fieldId.Value, year)?.fld_imageName ?? string.Empty) : string.Empty;
                }
                return imageFileName;
            }
            set { imageFileName = value; }
        }

        /// <summary>
        /// Set by the screens for a transaction not saved yet.
        /// </summary>
        public bool IsNew { get; set; }
        public bool IsSelected { get; set; }

        #region ISearchable
        // A screen copying another transaction's row sets the shown texts; otherwise they come from the fields.
        private string displayValue1, displayValue2, displayValue3;
        public string DisplayValue1 { get { return displayValue1 ?? (Date.HasValue ? Date.Value.ToString("ddd, MMM. dd") : string.Empty); } set { displayValue1 = value; } }
        public string DisplayValue2 { get { return displayValue2 ?? ((FromText ?? FromType) + " - " + (ToText ?? ToType)); } set { displayValue2 = value; } }
        public string DisplayValue3 { get { return displayValue3 ?? (VolEntered.HasValue ? VolEntered.Value.ToString("N") + " " + VolEnteredUnits : string.Empty); } set { displayValue3 = value; } }
        public DateTime? SearchDate { get { return Date; } }
        #endregion

        public FarmBinTransactionViewModel()
        {
        }

        public FarmBinTransactionViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public FarmBinTransactionViewModel(FarmBinTransactionLight light)
        {
            if (light == null)
            {
                return;
            }
            Id = light.fbt_id;
            FrmId = light.fbt_frm_id;
            FromType = light.fbt_FromType;
            FromId = light.fbt_FromId;
            FromText = light.fbt_FromText;
            FromYear = light.fbt_FromYear;
            ToType = light.fbt_ToType;
            ToId = light.fbt_ToId;
            ToText = light.fbt_ToText;
            Date = light.fbt_Date;
            EndDate = light.fbt_end_date;
            Volume = light.fbt_Volume;
            CropTypeId = light.cct_id;
            CropTypeString = light.cct_name;
            CropDesc = light.fbt_CropDesc;
            CropVariety = light.fbt_CropVariety;
            Grade = light.fbt_Grade;
            Generation = light.fbt_generation;
            Moisture = light.fbt_Moisture;
            Protein = light.fbt_Protein;
            Weight = light.fbt_Weight;
            Other = light.fbt_Other;
            VecSrc = light.fbt_vec_src;
            Usr = light.fbt_usr;
            VolEntered = light.fbt_vol_entered;
            VolEnteredUnits = light.fbt_vol_entered_units;
            Notes = light.fbt_notes;
            NetVolume = light.fbt_net_volume;
            NetVolumeUnit = light.fbt_net_volume_unit;
            NetVolumeEntered = light.fbt_net_vol_entered;
            NetVolumeEnteredUnit = light.fbt_net_vol_entered_unit;
            Truck = light.fbt_truck;
            TruckGroup = light.fbt_truck_group;
            Operator = light.fbt_operator;
            Lot = light.fbt_lot_number;
            Ticket = light.fbt_ticket_number;
            FcnId = light.fbt_fcn_id;
            Crew = light.fbt_crew;
            Quantity = light.fbt_quantity;
            BtuId = light.fbt_btu_id;
            NumBeds = light.fbt_num_beds;
            Locked = light.fbt_locked;
            MapColor = light.fbt_map_color;
            NumPallets = light.fbt_num_pallets;
            Area = light.fbt_area;
            BushelToTonne = light.cct_bushel_to_tonne ?? 0;
            CapacityUnits = light.fbn_CapacityUnits;
            ToContractUnit = light.ToContractUnit;
            PermanentCropTransactionCount = light.pct_count;
            PermanentCropAvgCluster = light.pct_average;
            ImageFileName = light.FieldFileName ?? string.Empty;
            FromExpandedName = FromType == "Field" ? light.FromFieldName : (FromType == "Bin" ? light.FromBinCode : null);
            ToExpandedName = ToType == "Contract" ? light.ToContractName : (ToType == "Bin" ? light.ToBinCode : null);
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);
        }

        public void ToViewModel(IDataModel model)
        {
            var t = model as FarmBinTransaction;
            if (t == null)
            {
                return;
            }
            Id = t.fbt_id;
            FrmId = t.fbt_frm_id;
            FromType = t.fbt_FromType;
            FromId = t.fbt_FromId;
            FromText = t.fbt_FromText;
            FromYear = t.fbt_FromYear;
            ToType = t.fbt_ToType;
            ToId = t.fbt_ToId;
            ToText = t.fbt_ToText;
            Date = t.fbt_Date;
            EndDate = t.fbt_end_date;
            Volume = t.fbt_Volume;
            CropTypeId = t.fbt_CropTypeId;
            CropDesc = t.fbt_CropDesc;
            CropVariety = t.fbt_CropVariety;
            Grade = t.fbt_Grade;
            Generation = t.fbt_generation;
            Moisture = t.fbt_Moisture;
            Protein = t.fbt_Protein;
            Weight = t.fbt_Weight;
            Other = t.fbt_Other;
            VecSrc = t.fbt_vec_src;
            Usr = t.fbt_usr;
            VolEntered = t.fbt_vol_entered;
            VolEnteredUnits = t.fbt_vol_entered_units;
            Notes = t.fbt_notes;
            NetVolume = t.fbt_net_volume;
            NetVolumeUnit = t.fbt_net_volume_unit;
            NetVolumeEntered = t.fbt_net_vol_entered;
            NetVolumeEnteredUnit = t.fbt_net_vol_entered_unit;
            DryWeight = t.fbt_dry_weight;
            TestWeight = t.fbt_test_weight;
            Latitude = t.fbt_gps_lat;
            Longitude = t.fbt_gps_long;
            Truck = t.fbt_truck;
            TruckGroup = t.fbt_truck_group;
            Operator = t.fbt_operator;
            Lot = t.fbt_lot_number;
            Ticket = t.fbt_ticket_number;
            FcnId = t.fbt_fcn_id;
            Crew = t.fbt_crew;
            Quantity = t.fbt_quantity;
            BtuId = t.fbt_btu_id;
            NumBeds = t.fbt_num_beds;
            Locked = t.fbt_locked;
            MapColor = t.fbt_map_color;
            NumPallets = t.fbt_num_pallets;
            Area = t.fbt_area;
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);
            PopulateBushelToTonne();
        }

        public void FromViewModel(IDataModel model)
        {
            var t = model as FarmBinTransaction;
            if (t == null)
            {
                return;
            }
            if (DisplayArea.HasValue)
            {
                Area = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
            }
            t.fbt_id = Id;
            t.fbt_frm_id = FrmId;
            t.fbt_FromType = FromType;
            t.fbt_FromId = FromId;
            t.fbt_FromText = FromText;
            t.fbt_FromYear = FromYear;
            t.fbt_ToType = ToType;
            t.fbt_ToId = ToId;
            t.fbt_ToText = ToText;
            t.fbt_Date = Date;
            t.fbt_end_date = EndDate;
            t.fbt_Volume = Volume;
            t.fbt_CropTypeId = CropTypeId;
            t.fbt_CropDesc = CropDesc;
            t.fbt_CropVariety = CropVariety;
            t.fbt_Grade = Grade;
            t.fbt_generation = Generation;
            t.fbt_Moisture = Moisture;
            t.fbt_Protein = Protein;
            t.fbt_Weight = Weight;
            t.fbt_Other = Other;
            t.fbt_vec_src = VecSrc;
            t.fbt_usr = Usr;
            t.fbt_vol_entered = VolEntered;
            t.fbt_vol_entered_units = VolEnteredUnits;
            t.fbt_notes = Notes;
            t.fbt_net_volume = NetVolume;
            t.fbt_net_volume_unit = NetVolumeUnit;
            t.fbt_net_vol_entered = NetVolumeEntered;
            t.fbt_net_vol_entered_unit = NetVolumeEnteredUnit;
            t.fbt_dry_weight = DryWeight;
            t.fbt_test_weight = TestWeight;
            t.fbt_gps_lat = Latitude;
            t.fbt_gps_long = Longitude;
            t.fbt_truck = Truck;
            t.fbt_truck_group = TruckGroup;
            t.fbt_operator = Operator;
            t.fbt_lot_number = Lot;
            t.fbt_ticket_number = Ticket;
            t.fbt_fcn_id = FcnId;
            t.fbt_crew = Crew;
            t.fbt_quantity = Quantity;
            t.fbt_btu_id = BtuId;
            t.fbt_num_beds = NumBeds;
            t.fbt_locked = Locked;
            t.fbt_map_color = MapColor;
            t.fbt_num_pallets = NumPallets;
            t.fbt_area = Area;
        }

        public IDataModel FromViewModel()
        {
            var t = new FarmBinTransaction();
            FromViewModel(t);
            return t;
        }

        public void Get(int id)
        {
            model = new FarmBinTransaction().Get(id);
            ToViewModel(model);
        }

        /// <summary>
        /// Takes a new negative id, so a transaction made on the device is sent on sync.
        /// </summary>
        public void LeaseNewId()
        {
            Id = Database.Instance.GetNextNegativeId("FarmBinTransaction", "fbt_id");
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FarmBinTransaction();
            }
            if (Id == 0)
            {
                LeaseNewId();
            }
            if (FrmId == 0)
            {
                FrmId = ViewModelBag.FarmMasterId;
            }
            FromViewModel(model);
            model.Insert();
            IsNew = false;
        }

        public void Update()
        {
            if (model == null)
            {
                model = new FarmBinTransaction().Get(Id);
                if (model == null)
                {
                    Insert();
                    return;
                }
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            if (model == null)
            {
                model = new FarmBinTransaction().Get(Id);
            }
            model?.Delete();
        }

        /// <summary>
        /// Deletes the transaction with the assets linked to it; locked transactions are kept
        /// unless forced.
        /// </summary>
        public void DeleteBinTransaction(bool force)
        {
            if (Locked && !force)
            {
                return;
            }
            foreach (var asset in FarmBinTransactionAssetViewModel.GetByFbtId(Id) ?? new List<FarmBinTransactionAssetViewModel>())
            {
                asset.Delete();
            }
            Delete();
        }

        /// <summary>
        /// Pounds per bushel of the transaction's crop.
        /// </summary>
        public void PopulateBushelToTonne()
        {
            BushelToTonne = 0;
            if (CropTypeId.HasValue)
            {
                var crop = ViewModelBag.CodeCropTypes?.FirstOrDefault(x => x.cct_id == CropTypeId.Value);
                BushelToTonne = crop?.cct_bushel_to_tonne ?? 0;
                CropTypeString = crop?.cct_name ?? CropTypeString;
            }
        }

        /// <summary>
        /// A transaction from a field without a lot number takes the field's name and crop year.
        /// </summary>
        public void PopulateDefaultLotNumber(FieldDetailViewModel field)
        {
            if (field != null && string.IsNullOrEmpty(Lot))
            {
                Lot = field.Name + " " + field.CropYear;
            }
        }

        /// <summary>
        /// The lots in a bin with their stock: transactions into the bin add, transactions out of
        /// it take away. Lots with nothing left are listed only with includeEmptyLots.
        /// </summary>
        public List<LotGroup> GetLotGroupsByBinId(int binId, bool includeEmptyLots)
        {
            var bin = FarmBinDetails.GetById(binId);
            var binName = string.IsNullOrEmpty(bin?.fbn_Code) ? bin?.fbn_Description ?? string.Empty : bin.fbn_Code;
            var transactions = FarmBinTransaction.GetByBinId(binId) ?? new List<FarmBinTransaction>();
            var groups = new List<LotGroup>();
            int nextId = 1;
            foreach (var grouped in transactions.GroupBy(x => new { Lot = x.fbt_lot_number ?? string.Empty, x.fbt_CropTypeId, Desc = x.fbt_CropDesc ?? string.Empty, Variety = x.fbt_CropVariety ?? string.Empty }))
            {
                decimal volume = 0;
                foreach (var t in grouped)
                {
                    var amount = t.fbt_net_volume ?? t.fbt_Volume ?? 0;
                    if (t.fbt_ToType == "Bin" && t.fbt_ToId == binId)
                    {
                        volume += amount;
                    }
                    if (t.fbt_FromType == "Bin" && t.fbt_FromId == binId)
                    {
                        volume -= amount;
                    }
                }
                if (!includeEmptyLots && volume <= 0)
                {
                    continue;
                }
                groups.Add(new LotGroup
                {
                    Id = nextId++,
                    BinId = binId,
                    BinName = binName,
                    Lot = grouped.Key.Lot,
                    CropTypeId = grouped.Key.fbt_CropTypeId,
                    Crop = ViewModelBag.CodeCropTypes?.FirstOrDefault(x => x.cct_id == grouped.Key.fbt_CropTypeId)?.cct_name,
                    CropDesc = grouped.Key.Desc,
                    CropVariety = grouped.Key.Variety,
                    Volume = volume,
                    Grade = grouped.Select(x => x.fbt_Grade).FirstOrDefault(x => !string.IsNullOrEmpty(x)),
                });
            }
            return groups;
        }

        /// <summary>
        /// The estimate (in tons) of what the transaction's vines give at their own average
        /// clusters per vine (PermanentCropAvgCluster): the transaction's volume in tons.
        /// </summary>
        public double GetLocalizedEstimate(double averageClusters)
        {
            return EstimateInTons(averageClusters);
        }

        /// <summary>
        /// The estimate (in tons) of what the transaction's vines give at the block's average
        /// clusters per vine: its volume in tons scaled by that average over the vines' own.
        /// </summary>
        public double GetBlockEstimate(double? averageClusters)
        {
            return EstimateInTons(averageClusters.GetValueOrDefault());
        }

        /// <summary>
        /// The stored volume (pounds) in tons, per cluster of the vines' own average, times the
        /// given clusters per vine; 0 without a volume or a cluster average. Rounded to 2 places.
        /// </summary>
        private double EstimateInTons(double averageClusters)
        {
            if (!Volume.HasValue || PermanentCropAvgCluster <= 0)
            {
                return 0;
            }
            var tons = (double)Unit.Convert("lb", "ton", Volume.Value);
            return Math.Round(tons * averageClusters / PermanentCropAvgCluster, 2);
        }

        /// <summary>
        /// Gives the transaction the grade, and the bin's stock the same grade: when transactions
        /// into or out of the bin since its last reset carry another (non-empty) grade, the user is asked
        /// whether to change them to this one. Declined (or dismissed), nothing changes and false
        /// is returned; accepted, they are updated.
        /// </summary>
        public async Task<bool> UpdateGradeToMatchTheSameOnTransaction(int binId, string grade)
        {
            var binTransactions = FarmBinTransaction.GetByBinId(binId) ?? new List<FarmBinTransaction>();
            var lastReset = binTransactions.Where(x => x.fbt_FromType == "RESET" && x.fbt_Date.HasValue)
                .Select(x => x.fbt_Date).Max();
            var otherGrades = binTransactions
                .Where(x => x.fbt_id != Id && x.fbt_FromType != "RESET")
                .Where(x => !lastReset.HasValue || (x.fbt_Date.HasValue && x.fbt_Date > lastReset))
                .Where(x => !string.IsNullOrEmpty(grade) && !string.IsNullOrEmpty(x.fbt_Grade) && x.fbt_Grade != grade)
                .ToList();

            if (otherGrades.Count > 0)
            {
                var resourceResolver = ServiceLocator.Resolve<Interfaces.IResourceResolver>();
                var dialogService = ServiceLocator.Resolve<IDialogService>();
                var answer = await dialogService.ShowAsync(new DialogViewModel
                {
                    Title = resourceResolver.GetString("binGradeUpdateTitle"),
                    Message = string.Format(resourceResolver.GetString("binGradeUpdateMessage"),
                        string.Join(", ", otherGrades.Select(x => x.fbt_Grade).Distinct()), grade),
                    OkButton = resourceResolver.GetString("yes"),
                    CancelButton = resourceResolver.GetString("no")
                });
                if (answer != true)
                {
                    return false;
                }
                foreach (var transaction in otherGrades)
                {
                    transaction.fbt_Grade = grade;
                    transaction.Update();
                }
            }

            Grade = grade;
            return true;
        }

        public static List<FarmBinTransactionViewModel> GetAllByFarmIdLight(int farmId, DateTime startDate, DateTime endDate, int offset)
        {
            return (FarmBinTransactionLight.GetAllByFarmId(farmId, startDate, endDate, offset) ?? new List<FarmBinTransactionLight>())
                .Select(x => new FarmBinTransactionViewModel(x)).ToList();
        }

        /// <summary>
        /// The number of pages (of 100) of the farm's transactions in the period.
        /// </summary>
        public static int GetAllTransactionsCountByFarmId(int farmId, DateTime startDate, DateTime endDate)
        {
            return FarmBinTransactionLight.GetTotalPageCountForTransactions(farmId, startDate, endDate);
        }

        public static List<FarmBinTransactionViewModel> GetByBinIdLight(int binId)
        {
            return (FarmBinTransactionLight.GetAllByBinId(binId) ?? new List<FarmBinTransactionLight>())
                .Select(x => new FarmBinTransactionViewModel(x)).ToList();
        }

        /// <summary>
        /// Trucks used on the farm this crop year and the year before.
        /// </summary>
        public static List<string> GetLastTwoYearsTrucksByFarmId(int farmId, int cropYear)
        {
            return FarmBinTransaction.GetTrucksByFarmIdAndYear(farmId, cropYear)
                .Concat(FarmBinTransaction.GetTrucksByFarmIdAndYear(farmId, cropYear - 1))
                .Distinct().ToList();
        }

        public static List<FarmBinTransactionViewModel> GetFirstTransactionByFieldId(int fieldId, int cropYear)
        {
            return (FarmBinTransaction.GetFirstTransactionByFieldId(fieldId, cropYear) ?? new List<FarmBinTransaction>())
                .Select(x => new FarmBinTransactionViewModel(x)).ToList();
        }

        public static List<FarmBinTransactionViewModel> GetFirstTransactionByContractId(int contractId)
        {
            return (FarmBinTransaction.GetFirstTransactionByContractId(contractId) ?? new List<FarmBinTransaction>())
                .Select(x => new FarmBinTransactionViewModel(x)).ToList();
        }

        public static List<FarmBinTransactionViewModel> GetOneByFarmIdAndFromType(int farmId, string fromType)
        {
            return (FarmBinTransaction.GetOneByFarmIdAndFromType(farmId, fromType) ?? new List<FarmBinTransaction>())
                .Select(x => new FarmBinTransactionViewModel(x)).ToList();
        }
    }
}
