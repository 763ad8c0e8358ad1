/*
 * Maps a Material row to editable properties and back, and adds static queries over an
 * organization's materials. An instance holds the row it was loaded from in model. ToViewModel
 * copies the row in, and FromViewModel copies the properties out and stamps the update time.
 * Insert, Update and Delete write through that held row, creating one when needed. The static
 * helpers wrap Material queries in view models, add a new material with its product id in the
 * column for its type, and filter product lists by name or retired state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// An organization's input product (a Material row): seed (type 1), fertilizer (2), chemical
    /// (4), water (6) and others, with its units, conversion factor, cost and default rate.
    /// </summary>
    public class MaterialViewModel : IViewModel
    {
        /// <summary>
        /// The row this instance reads from and writes to. It is null until a constructor with a
        /// row, Get or Insert sets it, and Delete does nothing while it is null.
        /// </summary>
        private IDataModel model;

        public int Id
        {
            // An int view of ID: the getter casts the long down and the setter stores into ID, so
            // both names refer to one value.
            get { return (int)ID; }
            set { ID = value; }
        }

        public long ID { get; set; }
        public long OrgID { get; set; }
        public int TypeID { get; set; }
        public string Name { get; set; }
        public int FormID { get; set; }
        public int PurchaseUofMID { get; set; }
        public int AppliedUofMID { get; set; }
        public double ConversionFactor { get; set; }
        public double? Density { get; set; }
        public double? UnitCost { get; set; }
        public double? DefaultTargetRate { get; set; }
        public int? MasterCropID { get; set; }
        public int? CropVarietyID { get; set; }
        public int? PesticidesID { get; set; }
        public int? FertilizerProductsID { get; set; }
        public bool IsRetired { get; set; }
        public bool InvertRate { get; set; }
        public string DisplayRateUnit { get; set; }
        public string SubCropName { get; set; }
        public string Notes { get; set; }
        public string Manufacturer { get; set; }
        public int FrmId { get; set; }

        public MaterialViewModel()
        {
        }

        public MaterialViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // Any model that is not a Material leaves the properties as they were, so a failed
            // lookup in Get keeps the earlier values.
            var material = model as Material;
            if (material == null)
            {
                return;
            }
            ID = material.ID;
            OrgID = material.OrgID;
            TypeID = material.TypeID;
            Name = material.Name;
            FormID = material.FormID;
            PurchaseUofMID = material.PurchaseUofMID;
            AppliedUofMID = material.AppliedUofMID;
            ConversionFactor = material.ConversionFactor;
            Density = material.Density;
            UnitCost = material.UnitCost;
            DefaultTargetRate = material.DefaultTargetRate;
            MasterCropID = material.MasterCropID;
            // The ads_ columns hold the product's source id for seed variety, pesticide and
            // fertilizer product; AddNewMaterial fills only the one matching TypeID.
            CropVarietyID = material.ads_CropVariety_ID;
            PesticidesID = material.ads_Pesticides_ID;
            FertilizerProductsID = material.ads_FertilizerProducts_ID;
            IsRetired = material.IsRetired;
            InvertRate = material.InvertRate;
            DisplayRateUnit = material.DisplayRateUnit;
            SubCropName = material.SubCropName;
            Notes = material.Notes;
            Manufacturer = material.Manufacturer;
            FrmId = material.frm_id;
        }

        public void FromViewModel(IDataModel model)
        {
            var material = model as Material;
            if (material == null)
            {
                return;
            }
            material.ID = ID;
            material.OrgID = OrgID;
            material.TypeID = TypeID;
            material.Name = Name;
            material.FormID = FormID;
            material.PurchaseUofMID = PurchaseUofMID;
            material.AppliedUofMID = AppliedUofMID;
            material.ConversionFactor = ConversionFactor;
            material.Density = Density;
            material.UnitCost = UnitCost;
            material.DefaultTargetRate = DefaultTargetRate;
            material.MasterCropID = MasterCropID;
            material.ads_CropVariety_ID = CropVarietyID;
            material.ads_Pesticides_ID = PesticidesID;
            material.ads_FertilizerProducts_ID = FertilizerProductsID;
            material.IsRetired = IsRetired;
            material.InvertRate = InvertRate;
            material.DisplayRateUnit = DisplayRateUnit;
            material.SubCropName = SubCropName;
            material.Notes = Notes;
            material.Manufacturer = Manufacturer;
            material.frm_id = FrmId;
            // Every copy out stamps UpdateUTC with the current time, so Insert and Update both
            // record when the row was last written.
            material.UpdateUTC = DateTime.UtcNow;
        }

        public IDataModel FromViewModel()
        {
            // Builds a fresh row from the properties without touching the held model.
            var material = new Material();
            FromViewModel(material);
            return material;
        }

        public void Get(int id)
        {
            // Replaces the held row, so later Update and Delete act on the row with this id.
            model = new Material().Get(id);
            ToViewModel(model);
        }

        /// <summary>
        /// A new material gets the next negative id, so it is sent to the server on sync.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new Material();
            }
            // A nonzero ID is kept, so a material that already has an id is inserted under it.
            if (ID == 0)
            {
                ID = Database.Instance.GetNextNegativeId("Material", "ID");
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                // Without a held row, the row is reloaded by ID. When none exists, a blank
                // Material is used, which FromViewModel then fills from every property before
                // Update.
                model = new Material().Get((int)ID) ?? new Material();
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Only a held row is deleted: an instance built with the parameterless constructor and
            // never loaded or inserted deletes nothing.
            model?.Delete();
        }

        public static MaterialViewModel GetMaterialById(int id)
        {
            var material = new Material().Get(id);
            return material != null ? new MaterialViewModel(material) : null;
        }

        public static MaterialViewModel GetMaterialBySessionMaterialID(long sessionMaterialId)
        {
            var material = Material.GetMaterialBySessionMaterialID(sessionMaterialId);
            return material != null ? new MaterialViewModel(material) : null;
        }

        public static List<MaterialViewModel> GetMaterialsByTypeAndOrg(int typeId, long? orgId)
        {
            // A null result from the query becomes an empty list.
            return (Material.GetMaterialsByTypeAndOrg(typeId, orgId) ?? new List<Material>())
                .Select(x => new MaterialViewModel(x)).ToList();
        }

        /// <summary>
        /// True when the organization has the product (by its source id for the type) only as
        /// retired materials.
        /// </summary>
        public static bool IsMaterialRetired(long? orgId, int typeId, int? productId)
        {
            // Without an organization or a product id nothing can match, so the answer is false.
            if (orgId == null || productId == null)
            {
                return false;
            }
            var materials = Material.GetByTypeAndId(orgId, typeId, productId.Value, false);
            // An empty or null result is false as well, since All would be true on an empty list.
            // For example, two matches with one still active give false.
            return materials != null && materials.Count > 0 && materials.All(x => x.IsRetired);
        }

        /// <summary>
        /// Session material ids whose material has an inverted rate: of the ids given, or all of
        /// them when none are given.
        /// </summary>
        public static List<long> GetMaterialsWithInvertedRates(List<long> sessionMaterialIds)
        {
            // Null and empty mean different things. Null asks for every inverted-rate session
            // material, while an empty list asks about none and returns an empty list without a
            // query.
            if (sessionMaterialIds == null)
            {
                return Material.GetAllMaterialsWithInvertedRate();
            }
            if (sessionMaterialIds.Count == 0)
            {
                return new List<long>();
            }
            return Material.GetIsMaterialInvertedRate(sessionMaterialIds);
        }

        /// <summary>
        /// Adds a material to the organization: the product's source id goes to the column of its
        /// type (seed variety, fertilizer product or chemical).
        /// </summary>
        public static MaterialViewModel AddNewMaterial(long orgId, int typeId, string name, int formId, int purchaseUofMId,
            int appliedUofMId, double conversionFactor, double? density, double? unitCost, int? productSourceId,
            double? targetRate, string displayRateUnit, int? masterCropId, string subCropName)
        {
            var material = new MaterialViewModel
            {
                OrgID = orgId,
                TypeID = typeId,
                Name = name,
                FormID = formId,
                PurchaseUofMID = purchaseUofMId,
                AppliedUofMID = appliedUofMId,
                ConversionFactor = conversionFactor,
                Density = density,
                UnitCost = unitCost,
                DefaultTargetRate = targetRate,
                DisplayRateUnit = displayRateUnit,
                MasterCropID = masterCropId,
                SubCropName = subCropName,
                FrmId = ViewModelBag.FarmMasterId,
            };
            // Only types 1, 2 and 4 have a product column; for any other type, such as water (6),
            // productSourceId is not stored. For example, typeId 2 with productSourceId 57 sets
            // FertilizerProductsID to 57.
            switch (typeId)
            {
                case 1:
                    material.CropVarietyID = productSourceId;
                    break;
                case 2:
                    material.FertilizerProductsID = productSourceId;
                    break;
                case 4:
                    material.PesticidesID = productSourceId;
                    break;
            }
            // ID is still 0 here, so Insert gives the material the next negative id and a new
            // Material row. The returned view model keeps that row for later Update or Delete.
            material.Insert();
            return material;
        }

        /// <summary>
        /// Keeps the first product of each name (ignoring case and surrounding spaces).
        /// </summary>
        public static List<IMaterialDisplay> RemoveDuplicatedNameInMaterials(List<IMaterialDisplay> materials, int typeId, long? orgId)
        {
            if (materials == null)
            {
                return new List<IMaterialDisplay>();
            }
            // Names compare without case, so "Urea" and " UREA " count as one, and the first in
            // input order wins.
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var result = new List<IMaterialDisplay>();
            foreach (var material in materials)
            {
                // A null entry or null name counts as an empty name, so only the first such entry
                // is kept.
                var name = (material?.MD_Name ?? string.Empty).Trim();
                if (seen.Add(name))
                {
                    result.Add(material);
                }
            }
            return result;
        }
    }
}
