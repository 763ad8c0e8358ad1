/*
 * Maps the Material table and provides the lookups that find materials by organization, type,
 * external source id, GUID, trimmed name or linked session material. It also converts a material's
 * default rate into display units. All queries go through Database.Instance. The
 * organization-scoped list lookups return null both for a null orgId and when nothing matches,
 * while GetMaterials returns an empty list instead. The nested enums take their numbers from the
 * core enums, so values cast between them keep the same number.
 */
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class Material : IDataModel
    {
        /// <summary>
        /// Each member gets its number from a Mitevex.Core.MaterialType member, and member names
        /// differ between the two enums. A cast therefore keeps the number, not the name.
        /// </summary>
        public enum MaterialType
        {
            Seed = Mitevex.Core.MaterialType.Seed,
            CropProtection = Mitevex.Core.MaterialType.Fertilizer,
            Pesticide = Mitevex.Core.MaterialType.Chemical
        }

        /// <summary>
        /// Values come from Mitevex.Core.MaterialForm members, so casts between the two enums keep
        /// the number.
        /// </summary>
        public enum MaterialForm
        {
            Liquid = Mitevex.Core.MaterialForm.Liquid,
            Dry = Mitevex.Core.MaterialForm.Granular,
            Anhydrous = Mitevex.Core.MaterialForm.Gas,
            Unit = Mitevex.Core.MaterialForm.Other
        }

        /// <summary>
        /// Values come from UnitDomain, so a MaterialDomain can be cast to a UnitDomain directly.
        /// </summary>
        public enum MaterialDomain
        {
            Seeds = UnitDomain.Seed,
            Chemical = UnitDomain.Mass
        }

        public static class UnitOfMeasure
        {
            /// <summary>
            /// Each id equals the matching UnitOfMeasureEnum value, so the two enums can be cast
            /// into each other.
            /// </summary>
            public enum Id
            {
                BAG = UnitOfMeasureEnum.Bag,
                BALE = UnitOfMeasureEnum.Bale,
                BOX = UnitOfMeasureEnum.Box,
                EA = UnitOfMeasureEnum.Each,
                LOAD = UnitOfMeasureEnum.Load,
                UNIT = UnitOfMeasureEnum.Unit,
                CS = UnitOfMeasureEnum.Case,
                JUG = UnitOfMeasureEnum.Jug,
                POUCH = UnitOfMeasureEnum.Pouch,
                FT3 = UnitOfMeasureEnum.CubicFoot,
                BU = UnitOfMeasureEnum.Bushel,
                AC_IN = UnitOfMeasureEnum.AcreInch
            }
        }

        /// <summary>
        /// ID is the primary key used by Update and Delete. GetUnsyncedMaterails selects rows whose
        /// ID is negative.
        /// </summary>
        [SQLite.Net.Attributes.PrimaryKey]
        public long ID { get; set; }
        public long OrgID { get; set; }
        public int TypeID { get; set; }
        public string Name { get; set; }
        public int FormID { get; set; }                 //  FK to Form table
        public int PurchaseUofMID { get; set; }         //  FK to UnitOfMeasure table
        public int AppliedUofMID { get; set; } 		    //  FK to UnitOfMeasure table
        public double ConversionFactor { get; set; }
        public double? Density { get; set; }            //  Grams per cubic cm
        public double? UnitCost { get; set; }
        public double? DefaultTargetRate { get; set; }
        public int? MasterCropID { get; set; }
        public double? Purity { get; set; }
        public String EPANum { get; set; }
        public String ActiveIngredient { get; set; }
        public double? AbnormalMeshPercentage { get; set; }
        public double? NormalMeshPercentage { get; set; }
        public int? SubType { get; set; }
        /// <summary>
        /// Lookups by organization, type or name skip retired rows, and GetByTypeAndId does so only
        /// when activeMaterialsOnly is true. The single-row lookups by ID, GUID, sys_row_id,
        /// external product id or session material return retired rows as well.
        /// </summary>
        public bool IsRetired { get; set; }             //  1 if product is no longer available
        public DateTime UpdateUTC { get; set; }			//	Local lookup/insert
        public int? ads_CropVariety_ID { get; set; }	//	Lookup source ID
        public int? ads_Pesticides_ID { get; set; }     //  Lookup source ID
        public int? ads_FertilizerProducts_ID { get; set; }     //  Lookup source ID

        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public int frm_id { get; set; } //from Sync need
        public Guid? ExternalGuid { get; set; } //from Sync need
        public DateTime ExternalUpdateUtc { get; set; }  //from Sync need
        public string Manufacturer { get; set; }  //from Sync need
        public string Notes { get; set; }
        public double? AlternateTargetRate { get; set; }
        public double? RateIncrement { get; set; }        //  increment amount
        public double? MinimumRate { get; set; }
        public double? MaximumRate { get; set; }
        public bool RestrictedEntry { get; set; }
        public bool PostingRequired { get; set; }
        public double? MaximumWindSpeed { get; set; }
        public double? BufferDistance { get; set; }
        public double? SeedWeight { get; set; }
        public double? BushelWeight { get; set; }

        public string DisplayRateUnit { get; set; }
        /// <summary>
        /// Read by GetDefaultRate and by the GetIsMaterialInvertedRate and
        /// GetAllMaterialsWithInvertedRate lookups.
        /// </summary>
        public bool InvertRate { get; set; }     //rate is in acres per rate unit instead of rate unit per acre

        public string SubCropName { get; set; }
     
        public IDataModel Get(int id)
        {
            // Returns the first matching row, or null when no material has this ID.
            var listMaterial = Database.Instance.Query<Material>("select * from Material where ID = ?", id);

            if (listMaterial != null && listMaterial.Count > 0)
                return listMaterial[0];
            return null;
        }

        public IDataModel GetByGuid(Guid id)
        {
            // Matches ExternalGuid, not sys_row_id; GetAllByMaterialSysId looks up by sys_row_id.
            var listMaterials = Database.Instance.Query<Material>("select * from Material where ExternalGuid = ?", id);

            if (listMaterials != null && listMaterials.Count > 0)
                return listMaterials[0];
            return null;
        }

        public Material GetByMaterialID(long id)
        {
            // Runs the same query as Get, but takes a long id and returns a typed Material.
            var listMaterials = Database.Instance.Query<Material>("select * from Material where ID = ?", id);

            if (listMaterials != null && listMaterials.Count > 0)
                return listMaterials[0];
            return null;
        }

        /// <summary>
        /// Full object insert.
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Full object update.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Full object delete.
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        public static List<Material> GetMaterialsByTypeAndOrg(int typeId, long? orgId)
        {
            // A null orgId returns null before any query runs.
            if (orgId == null)
                return null;

            List<Material> listMaterials = null;
            // Only type ids 1, 2, 4 and 6 run a query. Any other typeId leaves the list null, so
            // the method returns null.
            switch (typeId)
            {
                case 1:
                    listMaterials = Database.Instance.Query<Material>("Select * from Material where OrgID = ? and TypeID = ? and IsRetired = 0", orgId, typeId);
                    break;
                // Type 2 ignores TypeID and returns every unretired material of the organization.
                case 2:
                    listMaterials = Database.Instance.Query<Material>("Select * from Material where OrgID = ? and IsRetired = 0", orgId);
                    break;
                case 4:
                    listMaterials = Database.Instance.Query<Material>("Select * from Material where OrgID = ? and TypeID = ? and IsRetired = 0", orgId, typeId);
                    break;
                case 6:
                    listMaterials = Database.Instance.Query<Material>("Select * from Material where OrgID = ? and TypeID = ? and IsRetired = 0", orgId, typeId);
                    break;
            }

            // An empty result is returned as null, not as an empty list.
            if (listMaterials != null && listMaterials.Count > 0)
                return listMaterials;
            return null;
        }

        public static List<Material> GetMaterialsByOrgExcludingType(int typeId, long? orgId)
        {
            if (orgId == null)
                return null;

            // Returns every unretired material of the organization except those of typeId, or null
            // when none remain.
            List<Material> listMaterials = Database.Instance.Query<Material>("Select * from Material where OrgID = ? and TypeID != ? and IsRetired = 0", orgId, typeId);

            if (listMaterials != null && listMaterials.Count > 0)
                return listMaterials;
            return null;
        }

        public static List<Material> GetByTypeAndId(long? orgId, int typeId, int id, bool activeMaterialsOnly=true)
        {
            if (orgId == null)
                return null;

            // The filter is appended after the id condition. The trailing space inside each query
            // string keeps it separate, and false adds nothing.
            string activeMaterialsOnlySql = "";
            if (activeMaterialsOnly)
                activeMaterialsOnlySql = "and IsRetired = 0";

            List<Material> listMaterial = null;
            switch (typeId)
            {
                case 1:
                    listMaterial = Database.Instance.Query<Material>("Select * from Material where OrgID = ? and TypeID = ? and ads_CropVariety_ID = ? " + activeMaterialsOnlySql, orgId, typeId, id);
                    break;
                case 2:
                    // Type 2 matches only the organization and the fertilizer product id, without
                    // a TypeID test.
                    listMaterial = Database.Instance.Query<Material>("Select * from Material where OrgID = ? and ads_FertilizerProducts_ID = ? " + activeMaterialsOnlySql, orgId, id);
                    break;
                case 4:
                    listMaterial = Database.Instance.Query<Material>("Select * from Material where OrgID = ? and TypeID = ? and ads_Pesticides_ID = ? " + activeMaterialsOnlySql, orgId, typeId, id);
                    break;
                case 6:
                    // Type 6 matches the material's own ID, not an external id, and never applies
                    // the retired filter. An id of 0 returns every material of that type in the
                    // organization.
                    if (id != 0)
                        listMaterial = Database.Instance.Query<Material>("Select * from Material where OrgID = ? and TypeID = ? and ID =?", orgId, typeId, id);
                    else
                        listMaterial = Database.Instance.Query<Material>("Select * from Material where OrgID = ? and TypeID = ?", orgId, typeId);
                    break;
            }


            if (listMaterial != null && listMaterial.Count > 0)
                return listMaterial;
            return null;
        }

        public static List<Material> GetByTypeAndName(long? orgId, int typeId, string name)
        {
            if (orgId == null)
                return null;
            // A null name becomes empty. Because both sides are trimmed, " Urea " matches a stored
            // "Urea".
            name = name != null ? name.Trim() : string.Empty;
            List<Material> listMaterial = Database.Instance.Query<Material>("Select * from Material where OrgID = ? and TypeID = ? and trim(Name) = ? and IsRetired = 0", orgId, typeId, name);

            if (listMaterial != null && listMaterial.Count > 0)
                return listMaterial;
            return null;

        }

        public static Material GetAllByMaterialSysId(Guid id)
        {
            var listMaterial = Database.Instance.Query<Material>("Select * from Material where sys_row_id = ?", id);

            if (listMaterial != null && listMaterial.Count > 0)
                return listMaterial[0];
            return null;
        }

        public static Material GetAllByMaterialByFertilizerProductIDAndOrgId(int id, long orgId)
        {
            // Returns only the first match when several rows share the fertilizer product id in
            // the organization.
            var listMaterial = Database.Instance.Query<Material>("Select * from Material where ads_FertilizerProducts_ID = ? and OrgID =? ", id, orgId);

            if (listMaterial != null && listMaterial.Count > 0)
                return listMaterial[0];
            return null;
        }

        public static Material GetAllByMaterialByChemicalProductID(int id)
        {
            // Not limited to one organization; the first row with this pesticide id is returned.
            var listMaterial = Database.Instance.Query<Material>("Select * from Material where ads_Pesticides_ID = ?", id);

            if (listMaterial != null && listMaterial.Count > 0)
                return listMaterial[0];
            return null;
        }

        public static List<Material> GetUnsyncedMaterails()
        {
            // Selects rows with a negative ID, the range that locally created rows get from
            // GetNextNegativeId (as SessionHarvest uses). Returns the query result directly,
            // without converting an empty result to null.
            return Database.Instance.Query<Material>("Select * from Material where ID < 0");

        }

        public static Material GetMaterialBySessionMaterialID(long snmId)
        {
            // Finds the material linked to the session material snmId through snm_cf_material_id.
            var listMaterials = Database.Instance.Query<Material>("Select * from Material join SessionMaterial on ID = snm_cf_material_id where snm_id = ?", snmId);

            if (listMaterials != null && listMaterials.Count > 0)
                return listMaterials[0];
            return null;
        }

        public static Material GetIsMaterialInvertedRate(long snmId)
        {
            // Only InvertRate is selected, so only that property of the returned Material carries
            // a value read from the row.
            var listMaterials = Database.Instance.Query<Material>("Select InvertRate from Material join SessionMaterial on ID = snm_cf_material_id where snm_id = ?", snmId);

            if (listMaterials != null && listMaterials.Count > 0)
                return listMaterials[0];
            return null;
        }
        public static List<long> GetIsMaterialInvertedRate(List<long> snmIds)
        {
            // The ids are joined into the IN list as text; for example, [5, 7, 9] gives "5,7,9".
            // The result is the subset of those session material ids whose material has InvertRate
            // = 1.
            string idsList = string.Join(",", snmIds);
            return Database.Instance.Query<SqlLiteDataWrapper>("Select snm_id as IntVal from Material join SessionMaterial on ID = snm_cf_material_id where snm_id in (" + idsList + ") and InvertRate = 1").Select(x => (long)x.IntVal).ToList();
        }

        public static List<long> GetAllMaterialsWithInvertedRate()
        {
            // Returns the snm_id of every session material whose material has InvertRate = 1.
            return Database.Instance.Query<SqlLiteDataWrapper>("Select snm_id as IntVal from Material join SessionMaterial on ID = snm_cf_material_id where InvertRate = 1").Select(x => (long)x.IntVal).ToList();
        }

        /// <summary>
        /// Returns default rate converted to the passed yieldUnit.
        /// </summary>
        /// <param name="yieldUnit">default rate unit</param>
        public decimal GetDefaultRate(string yieldUnit)
        {
            // A null DefaultTargetRate is treated as 0.
            decimal rate = (decimal)DefaultTargetRate.GetValueOrDefault();

            string newYieldUnit, newDisplayRateUnit;
            if (InvertRate)
            {
                // The stored rate is read as hectares per yield unit, and the target uses the
                // display area unit per yield unit. A null yieldUnit makes both unit strings
                // empty.
                newYieldUnit = yieldUnit != null ? "ha/" + yieldUnit : string.Empty;//set our area to ha, so it doesn't imply commodities are per area
                newDisplayRateUnit = yieldUnit != null ? ViewModelBag.GetAreaUnit() + "/" + yieldUnit : string.Empty;//inverting
            }
            else
            {
                // The stored rate is read as yield unit per hectare; for example, "bu" gives
                // "bu/ha", converted to "bu/" plus the display area unit.
                newYieldUnit = yieldUnit != null ? yieldUnit + "/ha" : string.Empty;
                newDisplayRateUnit = yieldUnit != null ? yieldUnit + "/" + ViewModelBag.GetAreaUnit() : string.Empty;
            }
            //if InvertRate is true and DefaultTargetRate is not zero, we need to convert it first before calling ProductRate.convertRate
            if (InvertRate && rate != 0 && ProductRate.IsAreaPerUnit(newYieldUnit))
            {
                //getting value as 1/rate
                rate = decimal.One / rate;
            }
            // Converts from the hectare-based unit to the display unit. For an inverted material
            // stored as 4 whose unit passes IsAreaPerUnit, 0.25 is converted here, while a stored
            // 0 skips the reciprocal and stays 0.
            rate = ProductRate.ConvertRate(newYieldUnit, newDisplayRateUnit, rate, null, null).Rate;


            return rate;
        }


        public static List<Material> GetMaterials(List<long> ids, int farmId)
        {
            if (ids != null && ids.Count != 0)
            {
                // Ids are joined into the IN list, and rows are also filtered by frm_id. A null or
                // empty ids list returns an empty list without querying.
                string spMaterialIds = string.Join(",", ids);
                return Database.Instance.Query<Material>("Select * from Material where ID in (" + spMaterialIds + ") and frm_id = ?", farmId);
            }
            else
            {
                return new List<Material>();
            }


        }

    }
}
