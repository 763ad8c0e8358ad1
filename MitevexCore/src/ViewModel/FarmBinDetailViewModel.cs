/*
 * Shows and edits a farm storage bin. Fill copies the shared bin columns from either a full
 * FarmBinDetails row or a lighter FarmBinDetailsLight list row. ToViewModel then replaces the
 * stock and crop fields with those of the light row for the same id. FromViewModel writes back
 * only the descriptive columns, so inventory and crop are never saved from here. Computed
 * properties turn the bushel inventory into the bin's capacity unit and a fill percentage, and the
 * crop code comes from the crop types in ViewModelBag, which must be loaded for crop names and
 * conversions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A storage bin of the farm (a FarmBinDetails row) with its capacity, its current inventory
    /// and the crop in it, worked out from the bin's transactions.
    /// </summary>
    public class FarmBinDetailViewModel : IViewModel, ISearchable, ITransactionable
    {
        /// <summary>
        /// The full row, set only by the IDataModel constructor, Get, Insert or Update. Bins built
        /// from light rows have none, so Delete does nothing for them and Update looks the row up
        /// by Id.
        /// </summary>
        private IDataModel model;

        public int Id { get; set; }
        public int FrmId { get; set; }
        public int FbsId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        [Groupable("binLocation")]
        public string LocationDescription { get; set; }
        public string StorageNumber { get; set; }
        public string ConstructionType { get; set; }
        public string FloorType { get; set; }
        public decimal? TotalCapacity { get; set; }
        public string CapacityUnits { get; set; }
        public string Aeration { get; set; }
        public string Notes { get; set; }
        public decimal? CurrentInventory { get; set; }
        public int? CropTypeId { get; set; }
        public string CropCodeString { get; set; }
        public string CropDesc { get; set; }
        public string CropVariety { get; set; }
        public string Grade { get; set; }
        public string Generation { get; set; }
        public decimal? Moisture { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Protein { get; set; }
        public string Other { get; set; }
        public decimal? GPSLat { get; set; }
        public decimal? GPSLong { get; set; }
        public string Legal { get; set; }

        /// <summary>
        /// The bin's applications, read by GetAllApplicationsLight.
        /// </summary>
        public List<FarmBinApplicationDetailLightViewModel> Applications { get; set; } = new List<FarmBinApplicationDetailLightViewModel>();

        /// <summary>
        /// The lot a potato storage application was made to.
        /// </summary>
        public string PotatoApplicationLotNum { get; set; }

        /// <summary>
        /// Reads the bin's applications of the crop year into Applications.
        /// </summary>
        public void GetAllApplicationsLight(int cropYear)
        {
            // Replaces the whole list on each call, using the bin's current Id.
            Applications = FarmBinApplicationDetailLightViewModel.GetByFarmBinId(Id, cropYear);
        }

        // The parts of the legal land location Legal holds, as "Quarter Section-Township-Range-Meridian".
        public string Quarter { get; set; }
        public string Section { get; set; }
        public string Township { get; set; }
        public string Range { get; set; }
        public string Meridian { get; set; }
        /// <summary>
        /// Set only from the light row. A bin whose light row is missing keeps its previous value,
        /// false on a new instance.
        /// </summary>
        public bool IsMultipleCrops { get; set; }
        /// <summary>
        /// Empty until GetAllTransactionsLight fills it.
        /// </summary>
        public List<FarmBinTransactionViewModel> Transactions { get; set; } = new List<FarmBinTransactionViewModel>();
        public bool IsSelected { get; set; }

        /// <summary>
        /// Bushels per tonne of the crop in the bin, 0 when it has none.
        /// </summary>
        public decimal BushelToTonne
        {
            get
            {
                // With no crop type, no crop list in ViewModelBag, or an id missing from that
                // list, the lookup yields null and the factor becomes 0.
                var crop = CropTypeId.HasValue ? ViewModelBag.CodeCropTypes?.FirstOrDefault(x => x.cct_id == CropTypeId.Value) : null;
                return crop?.cct_bushel_to_tonne ?? 0;
            }
        }

        /// <summary>
        /// The inventory (kept in bushels, as a load's volume is saved) in the bin's capacity unit.
        /// </summary>
        public decimal ConvertedCurrentInv
        {
            get
            {
                var inventory = CurrentInventory.GetValueOrDefault();
                // With no unit, or a unit Unit cannot reach from bushels with this factor, the
                // bushel figure is returned unconverted.
                if (string.IsNullOrEmpty(CapacityUnits) || !Unit.CanConvert("bu", CapacityUnits, null, BushelToTonne))
                {
                    return inventory;
                }
                return Unit.Convert("bu", CapacityUnits, inventory, null, BushelToTonne);
            }
        }

        /// <summary>
        /// Null until a screen sets PercentageFull. After that, the set value is returned and the
        /// stock is no longer consulted, since the int setter cannot clear it.
        /// </summary>
        private int? percentageFull;

        /// <summary>
        /// Whole percent of the capacity in stock, worked out from the stock unless a screen has
        /// set it.
        /// </summary>
        public int PercentageFull
        {
            get
            {
                if (percentageFull.HasValue)
                {
                    return percentageFull.Value;
                }
                var capacity = TotalCapacity.GetValueOrDefault();
                // Zero or missing capacity gives 0 rather than dividing by zero. Example: 750 in
                // stock against a capacity of 1000 gives 75. 625 against 1000 gives 62.5, which
                // Math.Round rounds to even, giving 62. Stock above capacity gives more than 100.
                return capacity > 0 ? (int)Math.Round(ConvertedCurrentInv / capacity * 100, 0) : 0;
            }
            set { percentageFull = value; }
        }

        public string FullCropString
        {
            // Joins the non-empty parts with " - ". Code "WHT", no description, variety "AC" and
            // grade "1" give "WHT - AC - 1".
            get { return string.Join(" - ", new[] { CropCodeString, CropDesc, CropVariety, Grade }.Where(x => !string.IsNullOrEmpty(x))); }
        }

        /// <summary>
        /// Search rows show the code, falling back to the description when the bin has none.
        /// </summary>
        public string DisplayValue1 => string.IsNullOrEmpty(Code) ? Description : Code;
        public string DisplayValue2 => FullCropString;
        /// <summary>
        /// The inventory as formatted by "N" in the current culture, with group separators, then
        /// the unit. A null unit leaves a trailing space.
        /// </summary>
        public string DisplayValue3 => ConvertedCurrentInv.ToString("N") + " " + CapacityUnits;
        public DateTime? SearchDate => null;

        public FarmBinDetailViewModel()
        {
        }

        public FarmBinDetailViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public FarmBinDetailViewModel(FarmBinDetailsLight light)
        {
            // Fill runs first, and the lines after it set the fields a light row carries that Fill
            // does not. Fill's crop-type name is kept only when the light row has no crop name.
            Fill(light);
            Id = light.fbn_id;
            Generation = light.fbn_generation;
            IsMultipleCrops = light.fbn_IsMultipleCrops;
            IsMultipleGrade = light.fbn_IsMultipleGrade;
            CropCodeString = string.IsNullOrEmpty(light.fbn_CropName) ? CropCodeString : light.fbn_CropName;
        }

        /// <summary>
        /// Copies the columns both row kinds share and leaves Id to the callers. It ends by
        /// splitting Legal and naming the crop, so both run after Legal and CropTypeId are set.
        /// </summary>
        private void Fill(BaseFarmBinDetailsLight bin)
        {
            FrmId = bin.fbn_frm_id;
            FbsId = bin.fbn_fbs_id;
            Code = bin.fbn_Code;
            Description = bin.fbn_Description;
            LocationDescription = bin.fbn_LocationDescription;
            StorageNumber = bin.fbn_storage_number;
            ConstructionType = bin.fbn_ConstructionType;
            FloorType = bin.fbn_FloorType;
            TotalCapacity = bin.fbn_TotalCapacity;
            CapacityUnits = bin.fbn_CapacityUnits;
            Aeration = bin.fbn_Aeration;
            Notes = bin.fbn_Notes;
            CurrentInventory = bin.fbn_CurrentInventory;
            CropTypeId = bin.fbn_CropTypeId;
            CropDesc = bin.fbn_CropDesc;
            CropVariety = bin.fbn_CropVariety;
            Grade = bin.fbn_Grade;
            Moisture = bin.fbn_Moisture;
            Weight = bin.fbn_Weight;
            Protein = bin.fbn_Protein;
            Other = bin.fbn_Other;
            GPSLat = bin.fbn_GPSLat;
            GPSLong = bin.fbn_GPSLong;
            Legal = bin.fbn_Legal;
            ReadLegalParts();
            CropCodeString = CropTypeId.HasValue ? ViewModelBag.CodeCropTypes?.FirstOrDefault(x => x.cct_id == CropTypeId.Value)?.cct_name : null;
        }

        public void ToViewModel(IDataModel model)
        {
            var bin = model as FarmBinDetails;
            if (bin == null)
            {
                return;
            }
            Fill(bin);
            Id = bin.fbn_id;
            // The stored row does not keep the stock: it comes from the bin's transactions.
            var light = new FarmBinDetailsLight().Get(bin.fbn_id);
            // When no light row exists, the stored row's stock and crop values stay. Generation,
            // IsMultipleCrops and IsMultipleGrade keep their earlier values, as Fill does not set
            // them.
            if (light != null)
            {
                CurrentInventory = light.fbn_CurrentInventory;
                CropTypeId = light.fbn_CropTypeId;
                CropDesc = light.fbn_CropDesc;
                CropVariety = light.fbn_CropVariety;
                Grade = light.fbn_Grade;
                Generation = light.fbn_generation;
                IsMultipleCrops = light.fbn_IsMultipleCrops;
                IsMultipleGrade = light.fbn_IsMultipleGrade;
                // Looked up again because CropTypeId may now differ from the stored row's.
                CropCodeString = CropTypeId.HasValue ? ViewModelBag.CodeCropTypes?.FirstOrDefault(x => x.cct_id == CropTypeId.Value)?.cct_name : null;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var bin = model as FarmBinDetails;
            if (bin == null)
            {
                return;
            }
            // CurrentInventory, the crop fields, Generation, Moisture, Weight, Protein and Other
            // are not written, so saving a bin never alters its stored stock or crop.
            bin.fbn_id = Id;
            bin.fbn_frm_id = FrmId;
            bin.fbn_fbs_id = FbsId;
            bin.fbn_Code = Code;
            bin.fbn_Description = Description;
            bin.fbn_LocationDescription = LocationDescription;
            bin.fbn_storage_number = StorageNumber;
            bin.fbn_ConstructionType = ConstructionType;
            bin.fbn_FloorType = FloorType;
            bin.fbn_TotalCapacity = TotalCapacity;
            bin.fbn_CapacityUnits = CapacityUnits;
            bin.fbn_Aeration = Aeration;
            bin.fbn_Notes = Notes;
            bin.fbn_GPSLat = GPSLat;
            bin.fbn_GPSLong = GPSLong;
            bin.fbn_Legal = Legal;
        }

        public IDataModel FromViewModel()
        {
            var bin = new FarmBinDetails();
            FromViewModel(bin);
            return bin;
        }

        public void Get(int id)
        {
            // A missing bin gives a null model, which ToViewModel ignores, leaving the properties
            // as they were.
            model = FarmBinDetails.GetById(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FarmBinDetails();
            }
            // A nonzero Id is kept as is.
            if (Id == 0)
            {
                Id = Database.Instance.GetNextNegativeId("FarmBinDetails", "fbn_id");
            }
            // A zero FrmId means no farm was set, so the bin is put on the farm held in
            // ViewModelBag.
            if (FrmId == 0)
            {
                FrmId = ViewModelBag.FarmMasterId;
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                // A bin built from a light row has no model, so it is found by Id; only a bin with
                // no stored row is inserted.
                model = FarmBinDetails.GetById(Id);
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
            // Only a loaded row is deleted, so bins from the list methods are not removed here.
            model?.Delete();
        }

        public void GetAllTransactionsLight()
        {
            // Replaces Transactions with those of the bin's current Id.
            Transactions = FarmBinTransactionViewModel.GetByBinIdLight(Id);
        }

        /// <summary>
        /// The id the bin has now: a bin made on the device gets the server's id when synced, so
        /// it is found again by its row id.
        /// </summary>
        public int GetUpdatedFarmBinID()
        {
            var bin = model as FarmBinDetails;
            // Needs the loaded row's row id. Without a model, or with an empty row id, the Id held
            // now is returned unchanged.
            if (bin != null && bin.sys_row_id != Guid.Empty)
            {
                var current = FarmBinDetails.GetBySysRowId(bin.sys_row_id);
                if (current != null)
                {
                    // Id changes on this view model too, so the next FromViewModel writes the new
                    // id into the row.
                    Id = current.fbn_id;
                }
            }
            return Id;
        }

        public static FarmBinDetailViewModel GetById(int id)
        {
            var bin = FarmBinDetails.GetById(id);
            // Null when no bin has this id.
            return bin != null ? new FarmBinDetailViewModel(bin) : null;
        }

        public static List<FarmBinDetailViewModel> GetAllByFarmId(int farmId)
        {
            // Light rows already carry stock and crop, so no per-bin lookup is made; a null result
            // gives an empty list.
            return (FarmBinDetailsLight.GetAllByFarmId(farmId) ?? new List<FarmBinDetailsLight>())
                .Select(x => new FarmBinDetailViewModel(x)).ToList();
        }

        /// <summary>
        /// The farm's bins of one storage type (1 standard, 2 potato), or all with none given.
        /// </summary>
        public static List<FarmBinDetailViewModel> GetAllByFarmIdAndStorageType(int farmId, int? storageType = null)
        {
            return (FarmBinDetailsLight.GetAllByFarmIdAndStorageType(farmId, storageType) ?? new List<FarmBinDetailsLight>())
                .Select(x => new FarmBinDetailViewModel(x)).ToList();
        }

        /// <summary>
        /// True when the bin's stock since its last reset holds more than one grade.
        /// </summary>
        public bool IsMultipleGrade { get; set; }

        /// <summary>
        /// The crop of the bin's stock (crop, description and variety), as its transactions give it.
        /// </summary>
        public string TransactionsCrop
        {
            // Same joining as FullCropString, leaving out Grade.
            get { return string.Join(" - ", new[] { CropCodeString, CropDesc, CropVariety }.Where(x => !string.IsNullOrEmpty(x))); }
        }

        /// <summary>
        /// Splits Legal ("NE 12-34-5-W4") into its quarter, section, township, range and meridian.
        /// </summary>
        private void ReadLegalParts()
        {
            // Every part is cleared first, so reloading a bin with an empty Legal keeps no parts
            // from before.
            Quarter = Section = Township = Range = Meridian = string.Empty;
            if (string.IsNullOrWhiteSpace(Legal))
            {
                return;
            }
            var text = Legal.Trim();
            var space = text.IndexOf(' ');
            // Trim removes leading spaces, so any space found is past index 0, and the text before
            // the first space is the quarter. Without a space, Quarter stays empty and the whole
            // text is split, so "12-34-5-W4" still fills the other four.
            if (space > 0)
            {
                Quarter = text.Substring(0, space);
                text = text.Substring(space + 1);
            }
            // Split always returns at least one element, so missing trailing parts stay empty and
            // parts beyond the fourth are dropped. For example, "NE 12-34" gives Section "12" and
            // Township "34", with Range and Meridian empty.
            var parts = text.Split('-');
            Section = parts.Length > 0 ? parts[0].Trim() : string.Empty;
            Township = parts.Length > 1 ? parts[1].Trim() : string.Empty;
            Range = parts.Length > 2 ? parts[2].Trim() : string.Empty;
            Meridian = parts.Length > 3 ? parts[3].Trim() : string.Empty;
        }

    }
}
