/*
 * Reads a farm's storage bins, adds figures worked out from their transaction history, and maps
 * each row onto this lightweight model. Three SQL fragments, kept as constants, are spliced into
 * the queries. One works out each bin's current volume and the crop attributes of its latest
 * stocked entry. The other two are correlated subqueries that flag whether more than one crop, or
 * more than one grade, still has a positive balance since the bin's last reset. The helpers below
 * turn filter selections into WHERE text, which the two list queries append; ToDataModel copies
 * the loaded fields onto a FarmBinDetails.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Query results bind to these properties by column alias, which is why every selected column
    /// is renamed to an fbn_ name.
    /// </summary>
    public class FarmBinDetailsLight : BaseFarmBinDetailsLight
    {
        /// <summary>
        /// Correlated subquery: it reads fbd.fbn_id from the enclosing query, so it only works
        /// spliced into a query that aliases FarmBinDetails as fbd. Outflows count negative and
        /// inflows positive, and only movements since the bin's latest RESET (from or to it) are
        /// kept. Rows are grouped per crop type, description and variety, and only groups with a
        /// positive sum survive. The comparison returns 1 when two or more distinct keys remain.
        /// ifnull stops a null part from nulling the key: type 3, description 'HRS', null variety
        /// gives '3HRS'.
        /// </summary>
        private const string INNER_CROP_TRANSACTION_QUERY = @"(select Count(DISTINCT ifnull(fbt_CropTypeId, 0)|| ifnull(fbt_CropDesc, '')|| ifnull(fbt_CropVariety, '')) > 1 from 
			(
				select Sum(volume) as inventory_sum, * from
				(
					select *, fbt_volume * -1 as volume
					from FarmBinTransaction fbt where fbt_FromId =fbd.fbn_id and fbt_FromType != 'RESET' 
					and fbt_Date > ifnull((select max(fbt_Date) from FarmBinTransaction fbt where fbt.fbt_FromType == 'RESET' and (fbt_FromId =fbd.fbn_id or fbt_ToId = fbd.fbn_id)), datetime('0')) 
					union 
					select *, fbt_volume as volume
					from FarmBinTransaction fbt where fbt_ToId = fbd.fbn_id 
					and fbt_Date >= ifnull((select max(fbt_Date) from FarmBinTransaction fbt where fbt.fbt_FromType == 'RESET' and (fbt_FromId =fbd.fbn_id or fbt_ToId = fbd.fbn_id)), datetime('0')) 
				)
					group by fbt_CropTypeId, fbt_CropDesc, fbt_CropVariety
			) where inventory_sum > 0)";
        
        /// <summary>
        /// Same balance logic as the crop subquery, but grouped by grade. Rows with a null or empty
        /// grade are dropped before grouping, so ungraded stock never counts as a second grade.
        /// </summary>
        private const string INNER_GRADE_TRANSACTION_QUERY = @"(select Count(DISTINCT ifnull(fbt_Grade, '')) > 1 from 
			(
				select Sum(volume) as inventory_sum, * from
				(
					select *, fbt_volume * -1 as volume
					from FarmBinTransaction fbt where fbt_FromId =fbd.fbn_id and fbt_FromType != 'RESET' 
					and fbt_Date > ifnull((select max(fbt_Date) from FarmBinTransaction fbt where fbt.fbt_FromType == 'RESET' and (fbt_FromId =fbd.fbn_id or fbt_ToId = fbd.fbn_id)), datetime('0')) 
					union 
					select *, fbt_volume as volume
					from FarmBinTransaction fbt where fbt_ToId = fbd.fbn_id 
					and fbt_Date >= ifnull((select max(fbt_Date) from FarmBinTransaction fbt where fbt.fbt_FromType == 'RESET' and (fbt_FromId =fbd.fbn_id or fbt_ToId = fbd.fbn_id)), datetime('0')) 
				)
				where (fbt_Grade is not null and fbt_Grade != '') group by fbt_Grade
			) where inventory_sum > 0)";
        
    
        /// <summary>
        /// Inner part: outgoing rows (FromType 'Bin') carry negative volume and zero quality
        /// weights. Incoming rows (ToType 'Bin') carry positive volume, moisture and protein
        /// multiplied by volume, and the volume itself as in_volume. Both are limited to dates on
        /// or after the latest RESET into that bin for that farm, or '1900-01-01' when there is
        /// none. Averages are volume-weighted: 100 at 14 and 50 at 17 give (1400+850)/150 = 15. A
        /// CASE guards against dividing by zero when nothing came in.
        /// </summary>
        private const string FARM_BIN_CURRENT_INVENTORY = @"SELECT IfNull(fbt_fbn_id,0) as fbn_id, fbt_frm_id as fbt_frm_id,
		SUM(current_volume) as current_volume, 
		average_moisture,
		average_protein,
		fbt_CropTypeId as crop_type_id,
		fbt_CropDesc as crop_desc,
		fbt_CropVariety as crop_variety,
		fbt_Grade as crop_grade,
		fbt_generation as crop_generation,
		Max(case when current_volume is not null and current_volume > 0 then 1 else 0 end || fbt_Date)
		FROM 
		(
			SELECT fbt_fbn_id, fbt_frm_id, fbt_CropTypeId, fbt_CropDesc,
			fbt_CropVariety,
			fbt_Grade,
			fbt_generation,
			SUM(volume) as current_volume,
			CASE WHEN SUM(in_volume) = 0 THEN 0 ELSE SUM(moisture) / SUM(in_volume) END as average_moisture,
			CASE WHEN SUM(in_volume) = 0 THEN 0 ELSE SUM(protein) / SUM(in_volume) END as average_protein,
			Max (fbt_Date) as fbt_Date
			FROM 
			(	
				SELECT fbt_CropTypeId, fbt_CropDesc, fbt_CropVariety, fbt_Grade, fbt_generation, fbt_volume * -1 as volume, 
				fbt_FromId as fbt_fbn_id, a.fbt_frm_id, a.fbt_Date,
				0 as moisture, 
				0 as protein,
				0 as in_volume
				  FROM FarmBinTransaction a
				  LEFT JOIN (SELECT fbt_ToId as fbn_id, fbt_frm_id,
						MAX(fbt_Date) as fbt_Date
					  FROM FarmBinTransaction 
					 WHERE fbt_FromType = 'RESET' and fbt_ToType = 'Bin'
					 GROUP BY fbt_ToId, fbt_frm_id) b on a.fbt_frm_id = b.fbt_frm_id and a.fbt_FromId = b.fbn_id
				 WHERE a.fbt_Date >= ifnull(b.fbt_Date, '1900-01-01') 
				   AND a.fbt_FromType = 'Bin'

				UNION ALL

				SELECT fbt_CropTypeId, fbt_CropDesc, fbt_CropVariety, fbt_Grade, fbt_generation, fbt_Volume volume, 
				fbt_ToId, a.fbt_frm_id, a.fbt_Date,
				ifnull(fbt_Moisture * fbt_Volume,0),
				ifnull(fbt_Protein * fbt_Volume,0),
				fbt_Volume
				  FROM FarmBinTransaction a
				  LEFT JOIN (SELECT fbt_ToId as fbn_id, fbt_frm_id,
					MAX(fbt_Date) as fbt_Date
				  FROM FarmBinTransaction 
				 WHERE fbt_FromType = 'RESET' and fbt_ToType = 'Bin'
				 GROUP BY fbt_ToId, fbt_frm_id) b on a.fbt_frm_id = b.fbt_frm_id and a.fbt_ToId = b.fbn_id
				 WHERE a.fbt_Date >= ifnull(b.fbt_Date, '1900-01-01') 
				   AND a.fbt_ToType = 'Bin'
			) trans
			GROUP BY fbt_fbn_id, fbt_frm_id, fbt_CropTypeId
			)	               
	        group by fbn_id";
    
        /// <summary>
        /// Bin key; every query selects it as fbd.fbn_id, because the joined tables also expose a
        /// column of that name.
        /// </summary>
        public int fbn_id { get; set; }

        /// <summary>
        /// Generation of the inventory row chosen by the current-inventory fragment, or an empty
        /// string when the bin has no transactions since its reset.
        /// </summary>
        public string fbn_generation { get; set; }

        /// <summary>
        /// Filled from the crop subquery's 0/1 result; true only when at least two crop
        /// combinations still hold positive stock.
        /// </summary>
        public bool fbn_IsMultipleCrops { get; set; }

        /// <summary>
        /// Filled from the grade subquery's 0/1 result; blank grades are never counted.
        /// </summary>
        public bool fbn_IsMultipleGrade { get; set; }

        /// <summary>
        /// Set only by queries that join CodeCropType on the chosen crop type; other queries leave
        /// it null.
        /// </summary>
        public string fbn_CropName { get; set; }

        public FarmBinDetailsLight()
        {
        }

        /// <summary>
        /// Despite being an instance method, it loads a fresh row and does not modify this object.
        /// </summary>
        public FarmBinDetailsLight Get(int id)
        {
            // The left join to FarmBinTransaction can yield one row per transaction, and GROUP BY
            // fbd.fbn_id folds them back to one row per bin. The IfNull defaults give a bin with
            // no history zero inventory, crop type 0 and empty crop strings.
            var list = Database.Instance.Query<FarmBinDetailsLight>(@"Select fbd.fbn_id as fbn_id, fbn_fbs_id, fbn_frm_id, fbn_Code, fbn_Description, fbn_LocationDescription, fbn_storage_number,
            fbn_ConstructionType, fbn_FloorType, fbn_Circumference, fbn_Length, fbn_Width, fbn_HopperHeight, fbn_TotalCapacity, fbn_CapacityUnits,
            fbn_Aeration, fbn_AccessDescription, fbn_AugerSize, fbn_Notes, fbn_Moisture, fbn_Weight, fbn_Protein,
            fbn_Other, fbn_deleted, fbn_GPSLat, fbn_GPSLong, fbn_Legal, fbn_CropCompanyId, fbn_fcm_id,fbn_refrigerated,fbn_fty_id, fbn_capabilities, fbn_airflow,fbn_airflow_unit,
            fbn_insulation_value, fbn_humidicel_system, fbn_distance_between_pipes, fbn_distance_between_pipes_unit, fbn_pipe_diameter,fbn_pipe_diameter_unit, fbn_bin_size_unit,fbd.sys_row_id, fbd.sys_row_version,
            IfNull(fbv.current_volume, 0) as fbn_CurrentInventory,
            " + INNER_CROP_TRANSACTION_QUERY + @" as fbn_IsMultipleCrops,
            " + INNER_GRADE_TRANSACTION_QUERY + @" as fbn_IsMultipleGrade,
            IfNull(fbv.crop_type_id, 0) as fbn_CropTypeId, IFNull(fbv.crop_desc, '') as fbn_CropDesc, IfNull(fbv.crop_variety, '') as fbn_CropVariety, IfNull(fbv.crop_grade, '') as fbn_Grade, IfNull(fbv.crop_generation, '') as fbn_generation
            from FarmBinDetails fbd
            LEFT OUTER JOIN (" + FARM_BIN_CURRENT_INVENTORY + @") fbv on fbv.fbt_frm_id = fbd.fbn_frm_id and fbd.fbn_id = fbv.fbn_id
            Left outer Join FarmBinTransaction fbt on (fbt.fbt_FromId = fbd.fbn_id and fbt.fbt_FromType = 'Bin') or (fbt.fbt_ToId = fbd.fbn_id and fbt.fbt_ToType = 'Bin')
            where fbd.fbn_id = ? GROUP BY fbd.fbn_id order by fbn_code", id);

            // An unknown id gives an empty list, so the method returns null rather than throwing.
            if (list.Count > 0)
            {
                return list [0];
            }

            return null;
        }

        /// <summary>
        /// Deleted bins are excluded by requiring fbn_deleted to be null. Sorting by code, then
        /// description, happens in memory after the query returns.
        /// </summary>
        public static List<FarmBinDetailsLight> GetAllByFarmId(int farmId)
        {
            return Database.Instance.Query<FarmBinDetailsLight>(@"Select fbd.fbn_id as fbn_id, fbn_fbs_id, fbn_frm_id, fbn_Code, fbn_Description, fbn_LocationDescription, fbn_storage_number,
            fbn_ConstructionType, fbn_FloorType, fbn_Circumference, fbn_Length, fbn_Width, fbn_HopperHeight, fbn_TotalCapacity, fbn_CapacityUnits,
            fbn_Aeration, fbn_AccessDescription, fbn_AugerSize, fbn_Notes, fbn_Moisture, fbn_Weight, fbn_Protein,
            fbn_Other, fbn_deleted, fbn_GPSLat, fbn_GPSLong, fbn_Legal, fbn_CropCompanyId, fbn_fcm_id, fbn_refrigerated, fbd.sys_row_id, fbn_fty_id, fbn_capabilities, fbn_airflow,fbn_airflow_unit,
            fbn_insulation_value, fbn_humidicel_system, fbn_distance_between_pipes, fbn_distance_between_pipes_unit, fbn_pipe_diameter,fbn_pipe_diameter_unit, fbn_bin_size_unit, fbd.sys_row_version,
            IfNull(fbv.current_volume, 0) as fbn_CurrentInventory,    
            " + INNER_CROP_TRANSACTION_QUERY + @" as fbn_IsMultipleCrops,
            " + INNER_GRADE_TRANSACTION_QUERY + @" as fbn_IsMultipleGrade,
            IfNull(fbv.crop_type_id, 0) as fbn_CropTypeId, IFNull(fbv.crop_desc, '') as fbn_CropDesc, IfNull(fbv.crop_variety, '') as fbn_CropVariety, IfNull(fbv.crop_grade, '') as fbn_Grade, IfNull(fbv.crop_generation, '') as fbn_generation
            from FarmBinDetails fbd
            LEFT OUTER JOIN (" + FARM_BIN_CURRENT_INVENTORY + @") fbv on fbv.fbt_frm_id = fbd.fbn_frm_id and fbd.fbn_id = fbv.fbn_id
            Left outer Join FarmBinTransaction fbt on (fbt.fbt_FromId = fbd.fbn_id and fbt.fbt_FromType = 'Bin') or (fbt.fbt_ToId = fbd.fbn_id and fbt.fbt_ToType = 'Bin')
          	where fbd.fbn_frm_id = ? and fbn_deleted is null
            GROUP by fbd.fbn_id", farmId).OrderBy(x => x.fbn_Code).ThenBy(x => x.fbn_Description).ToList();
        }

        /// <summary>
        /// The storage type is written straight into the SQL text, and the farm id is passed as a
        /// parameter. A null type drops the storage condition altogether.
        /// </summary>
        public static List<FarmBinDetailsLight> GetAllByFarmIdAndStorageType(int farmId, int? type, string additionalFilter = "")
        {
            var storageType = $"and fbn_fbs_id = {type}";

            if (type == null)
            {
                storageType = string.Empty;
            }

            // additionalFilter is spliced in between the storage condition and the deleted check,
            // so it must begin with "and" or be empty. The output of CreateTransactionFilterQuery
            // meets this. The CodeCropType join supplies cct_name, which the crop filters compare
            // against.
            return Database.Instance.Query<FarmBinDetailsLight>(@"Select fbd.fbn_id as fbn_id, fbn_fbs_id, fbn_frm_id, fbn_Code, fbn_Description, fbn_LocationDescription, fbn_storage_number,
            fbn_ConstructionType, fbn_FloorType, fbn_Circumference, fbn_Length, fbn_Width, fbn_HopperHeight, fbn_TotalCapacity, fbn_CapacityUnits, 
            fbn_Aeration, fbn_AccessDescription, fbn_AugerSize, fbn_Notes, fbn_Moisture, fbn_Weight, fbn_Protein,
            fbn_Other, fbn_deleted, fbn_GPSLat, fbn_GPSLong, fbn_Legal, fbn_CropCompanyId, fbn_fcm_id, fbn_refrigerated,fbd.sys_row_id, fbn_fty_id, fbn_capabilities, fbn_airflow,fbn_airflow_unit,
            fbn_insulation_value, fbn_humidicel_system, fbn_distance_between_pipes, fbn_distance_between_pipes_unit, fbn_pipe_diameter,fbn_pipe_diameter_unit, fbn_bin_size_unit, fbd.sys_row_version, 
            IfNull(fbv.current_volume, 0) as fbn_CurrentInventory,cct_name as fbn_CropName,
            " + INNER_CROP_TRANSACTION_QUERY + @" as fbn_IsMultipleCrops,
            " + INNER_GRADE_TRANSACTION_QUERY + @" as fbn_IsMultipleGrade,
            IfNull(fbv.crop_type_id, 0) as fbn_CropTypeId, IFNull(fbv.crop_desc, '') as fbn_CropDesc, IfNull(fbv.crop_variety, '') as fbn_CropVariety, IfNull(fbv.crop_grade, '') as fbn_Grade, IfNull(fbv.crop_generation, '') as fbn_generation
            from FarmBinDetails fbd
            LEFT OUTER JOIN (" + FARM_BIN_CURRENT_INVENTORY + @") fbv on fbv.fbt_frm_id = fbd.fbn_frm_id and fbd.fbn_id = fbv.fbn_id 
			Left outer Join FarmBinTransaction fbt on (fbt.fbt_FromId = fbd.fbn_id and fbt.fbt_FromType = 'Bin') or (fbt.fbt_ToId = fbd.fbn_id and fbt.fbt_ToType = 'Bin')
            left join CodeCropType on fbv.crop_type_id = cct_id   
            where fbd.fbn_frm_id = ? " + storageType + " " + additionalFilter + @" and fbn_deleted is null
            GROUP by fbd.fbn_id", farmId).OrderBy(x => x.fbn_Code).ThenBy(x => x.fbn_Description).ToList();
        }

        /// <summary>
        /// Unfiltered full-column list for one storage type, or for every type when type is null.
        /// </summary>
        public static List<FarmBinDetailsLight> GetBinCrops(int farmId, int? type)
        {
            return GetAllByFarmIdAndStorageType(farmId, type, "");
        }

        /// <summary>
        /// Same joins and filter text as GetAllByFarmIdAndStorageType, but it selects only the
        /// columns needed to list bins and their crop names. It leaves out both multiple-crop
        /// subqueries.
        /// </summary>
        public static List<FarmBinDetailsLight> GetOptimisedBinFilterList(int farmId, int? type, string additionalFilter = "")
        {
            var storageType = $"and fbn_fbs_id = {type}";

            if (type == null)
            {
                storageType = string.Empty;
            }

            return Database.Instance.Query<FarmBinDetailsLight>(@"Select fbd.fbn_id as fbn_id, fbn_Description, fbn_LocationDescription, fbn_storage_number,
            cct_name as fbn_CropName,
            IFNull(fbv.crop_desc, '') as fbn_CropDesc, IfNull(fbv.crop_variety, '') as fbn_CropVariety
            from FarmBinDetails fbd
            LEFT OUTER JOIN (" + FARM_BIN_CURRENT_INVENTORY + @") fbv on fbv.fbt_frm_id = fbd.fbn_frm_id and fbd.fbn_id = fbv.fbn_id 
			Left outer Join FarmBinTransaction fbt on (fbt.fbt_FromId = fbd.fbn_id and fbt.fbt_FromType = 'Bin') or (fbt.fbt_ToId = fbd.fbn_id and fbt.fbt_ToType = 'Bin')
            left join CodeCropType on fbv.crop_type_id = cct_id   
            where fbd.fbn_frm_id = ? " + storageType + " " + additionalFilter + @" and fbn_deleted is null
            GROUP by fbd.fbn_id", farmId).OrderBy(x => x.fbn_Code).ThenBy(x => x.fbn_Description).ToList();
        }

        /// <summary>
        /// Builds an "and (...)" fragment from selected values. Except removes the noneString entry
        /// and any duplicates. Each remaining value is quoted, with inner single quotes doubled and
        /// null turned into ''. Choosing noneString adds a test for null or empty. With items
        /// Barley, Oat's, None and noneString None, the result is "and (cct_name in
        /// ('Barley','Oat''s') or cct_name is null or cct_name = '')". An empty list, or a
        /// null-only selection of nothing, returns an empty string, so no filter is applied.
        /// </summary>
        public static string CreateTransactionFilterQuery(List<string> filterItems, string fieldName, string noneString)
        {
            var selectedFilterItems = filterItems.Except(new[] { noneString}).ToList();
            var filterClauses = new List<string>();

            if (selectedFilterItems.Any())
            {
                filterClauses.Add($"{fieldName} in ({string.Join(",", selectedFilterItems.Select(x =>"'" + (x ?? string.Empty).Replace("'", "''") + "'"))})");
            }

            // Checked against the original list, so the null-or-empty test is still added when
            // noneString is the only selection.
            if (filterItems.Contains(noneString))
            {
                filterClauses.Add($"{fieldName} is null or {fieldName} = ''");
            }

            if (!filterClauses.Any())
            {
                return  string.Empty;
            }

            // Parentheses keep the inner "or" from binding to the other WHERE conditions it is
            // appended to.
            return "and (" + string.Join(" or ", filterClauses) + ")";
        }

        /// <summary>
        /// Filters by crop name only, matching on cct_name from the CodeCropType join.
        /// </summary>
        public static List<FarmBinDetailsLight> GetOptimisedBinListForCropDescFilter(
            int farmId, int? type, List<string> crops, string noneString)
        {
            var comparisonClause = CreateTransactionFilterQuery(crops, "cct_name", noneString);
            return GetOptimisedBinFilterList(farmId, type, comparisonClause);
        }

        public static List<FarmBinDetailsLight> GetOptimisedBinListForCropVarietiesFilter(
            int farmId, int? type, List<string> crops, List<string> cropDescriptions, string noneString)
        {
            // Crops are matched through the fbn_CropName select alias rather than cct_name. Either
            // fragment may be empty, which leaves only spaces in the filter text.
            var comparisonClause = CreateTransactionFilterQuery(crops, "fbn_CropName", noneString) + " " +
                                   CreateTransactionFilterQuery(cropDescriptions, "fbv.crop_desc", noneString);

            return GetOptimisedBinFilterList(farmId, type, comparisonClause);
        }

        /// <summary>
        /// Applies crop, description and variety filters together, so a bin must pass every
        /// non-empty one. It returns the full column set.
        /// </summary>
        public static List<FarmBinDetailsLight> GetBinsByFilter(int farmId, int? type, List<string> crops, List<string> cropDescriptions, 
            List<string> cropVarieties, string noneString)
        {
            var comparisonClause = CreateTransactionFilterQuery(crops, "cct_name", noneString) + " " +
                                   CreateTransactionFilterQuery(cropDescriptions, "fbv.crop_desc", noneString) + " " +
                                   CreateTransactionFilterQuery(cropVarieties, "fbv.crop_variety", noneString);


            return GetAllByFarmIdAndStorageType(farmId, type, comparisonClause);
        }

        /// <summary>
        /// Light column set with no crop filtering.
        /// </summary>
        public static List<FarmBinDetailsLight> GetOptimisedBinListForCropFilters(
            int farmId, int? type)
        {
            return GetOptimisedBinFilterList(farmId, type, "");
        }

        /// <summary>
        /// Same three filters as GetBinsByFilter, but run through the light query, so the
        /// multiple-crop and multiple-grade flags are not loaded.
        /// </summary>
        public static List<FarmBinDetailsLight> GetBinsLightbyFilter(int farmId, int? type, List<string> crops, List<string> cropDescriptions, 
            List<string> cropVarieties, string noneString)
        {
            var comparisonClause = CreateTransactionFilterQuery(crops, "cct_name", noneString) + " " +
                                   CreateTransactionFilterQuery(cropDescriptions, "fbv.crop_desc", noneString) + " " +
                                   CreateTransactionFilterQuery(cropVarieties, "fbv.crop_variety", noneString);

            return GetOptimisedBinFilterList(farmId, type, comparisonClause);
        }

        /// <summary>
        /// Copies the stored and inventory fields onto a new FarmBinDetails. fbn_IsMultipleCrops,
        /// fbn_IsMultipleGrade, fbn_CropName and fbn_generation are not assigned and stay on this
        /// object.
        /// </summary>
        public FarmBinDetails ToDataModel()
        {
            return new FarmBinDetails
            {
                sys_row_id = this.sys_row_id,
                sys_row_version = this.sys_row_version,
                fbn_frm_id = this.fbn_frm_id,
                fbn_fbs_id = this.fbn_fbs_id,
                fbn_Code = this.fbn_Code,
                fbn_Description = this.fbn_Description,
                fbn_LocationDescription = this.fbn_LocationDescription,
                fbn_ConstructionType = this.fbn_ConstructionType,
                fbn_FloorType = this.fbn_FloorType,
                fbn_Circumference = this.fbn_Circumference,
                fbn_Length = this.fbn_Length,
                fbn_Width = this.fbn_Width,
                fbn_HopperHeight = this.fbn_HopperHeight,
                fbn_TotalCapacity = this.fbn_TotalCapacity,
                fbn_CapacityUnits = this.fbn_CapacityUnits,
                fbn_Aeration = this.fbn_Aeration,
                fbn_AccessDescription = this.fbn_AccessDescription,
                fbn_AugerSize = this.fbn_AugerSize,
                fbn_Notes = this.fbn_Notes,
                fbn_CurrentInventory = this.fbn_CurrentInventory,
                fbn_CropTypeId = this.fbn_CropTypeId,
                fbn_CropDesc = this.fbn_CropDesc,
                fbn_CropVariety = this.fbn_CropVariety,
                fbn_Grade = this.fbn_Grade,
                fbn_Moisture = this.fbn_Moisture,
                fbn_Weight = this.fbn_Weight,
                fbn_Protein = this.fbn_Protein,
                fbn_Other = this.fbn_Other,
                fbn_deleted = this.fbn_deleted,
                fbn_GPSLat = this.fbn_GPSLat,
                fbn_GPSLong = this.fbn_GPSLong,
                fbn_Legal = this.fbn_Legal,
                fbn_CropCompanyId = this.fbn_CropCompanyId,
                fbn_fcm_id = this.fbn_fcm_id,
                fbn_storage_number = this.fbn_storage_number,
                fbn_refrigerated = this.fbn_refrigerated,
                fbn_fty_id = this.fbn_fty_id,
                fbn_capabilities = this.fbn_capabilities,
                fbn_airflow = this.fbn_airflow,
                fbn_airflow_unit = this.fbn_airflow_unit,
                fbn_insulation_value = this.fbn_insulation_value,
                fbn_humidicel_system = this.fbn_humidicel_system,
                fbn_distance_between_pipes = this.fbn_distance_between_pipes,
                fbn_distance_between_pipes_unit = this.fbn_distance_between_pipes_unit,
                fbn_pipe_diameter = this.fbn_pipe_diameter,
                fbn_pipe_diameter_unit = this.fbn_pipe_diameter_unit,
                fbn_bin_size_unit = this.fbn_bin_size_unit,
                fbn_id = this.fbn_id
            };
        }
    }
}
