/*
 * Maps rows of the local FieldDetail table, one per field per crop year, to objects, and offers
 * static queries that load rows by field ID, year, farm, grower farm, sys_row_id or fld_cf_fld_id
 * through Database.Instance. Several helpers run aggregate SQL against related tables such as
 * FieldReport, FarmEvent and ProductApplicationDetail, and read the single result row through
 * SqlLiteDataWrapper's IntVal or DecimalVal. Insert, Update and Delete write the object back
 * through the same Database instance. Storage identifies rows by sys_row_id, while Equals and
 * GetHashCode compare objects by fld_id plus fld_crop_year.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SQLite.Net.Attributes;

using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
	/// <summary>
	/// Several rows can share one fld_id, one for each crop year, and a child field points to its
	/// parent through fld_parent_fld_id, which GetAllByParentId and GetNumOfCropSequences use.
	/// </summary>
	public class FieldDetail : IDataModel
	{
		public int? fld_scp_id {get; set;}
		public int fld_crop_year {get; set;}
		public int? fld_frm_id {get; set;}
		public int fld_id {get; set;}
		public double? fld_field_number {get; set;}
		public string fld_producers_id {get; set;}
		public string fld_name {get; set;}
		public string fld_legal {get; set;}
		public decimal? fld_num_acres {get; set;}
		public bool fld_irrigated {get; set;}
		public string fld_intended_crop {get; set;}
		public int? fld_intended_crop_id {get; set;}
		public string fld_variety {get; set;}
		public string fld_grade {get; set;}
		public string fld_crop_desc {get; set;}
		public string fld_prior_crop {get; set;}
		public int? fld_prior_crop_id {get; set;}
		public string fld_prior_crop_desc {get; set;}
		public string fld_crop_two_years_ago {get; set;}
		public int? fld_crop_two_years_ago_id {get; set;}
		public string fld_crop_two_years_ago_desc {get; set;}
		public string fld_target_yield {get; set;}
		public int? fld_target_yield_unit_of_measure {get; set;}
		public string fld_detail_comments {get; set;}
		public string fld_type_of_manure_applied {get; set;}
		public string fld_amount_of_manure_applied {get; set;}
		public string fld_amount_manure_u_of_m {get; set;}
		public string fld_fertilizer_recommendation_notes {get; set;}
		public string fld_actual_placement_notes {get; set;}
		public string fld_x_reference_notes {get; set;}
		public int? fld_x_reference_coach_id {get; set;}
		public int? fld_pesticide_xref_coach_id {get; set;}
		public int? fld_soil_sample1_type {get; set;}
		public int? fld_soil_sample1_depth {get; set;}
		public int? fld_soil_sample2_type {get; set;}
		public int? fld_soil_sample2_depth {get; set;}
		public int? fld_soil_sample3_type {get; set;}
		public int? fld_soil_sample3_depth {get; set;}
		public int? fld_soil_sample4_type {get; set;}
		public int? fld_soil_sample4_depth {get; set;}
		public int? fld_actual_crop_id {get; set;}
		public string fld_actual_crop_desc {get; set;}
		public string fld_actual_variety {get; set;}
		public string fld_actual_grade {get; set;}
		public double? fld_actual_yield {get; set;}
		public int? fld_actual_yield_u_of_m {get; set;}
		public DateTime? fld_xref_request_date {get; set;}
		public DateTime? fld_xref_complete_date {get; set;}
		public DateTime? fld_seeded_date {get; set;}
		public DateTime? fld_harvest_date {get; set;}
		public string fld_growth_stage_location_id {get; set;}
		public decimal? fld_target_price {get; set;}
		public decimal? fld_actual_price {get; set;}
		public int? fld_cultural_practice {get; set;}
		public int? fld_texture_sand {get; set;}
		public int? fld_texture_silt {get; set;}
		public int? fld_texture_clay {get; set;}
		public string fld_soil_audit {get; set;}
		public string fld_soil_audit_notes {get; set;}
		public string fld_aggregation {get; set;}
		public decimal? fld_verified_acres {get; set;}
		public int? fld_verified_practice {get; set;}
		public int? fld_region {get; set;}
		public int? fld_ownership_type {get; set;}
		public string fld_aggregation_contract {get; set;}
		public int? fld_aggregation_pool {get; set;}
		public string fld_agvance_id {get; set;}

		public string fld_contract_num {get; set;}
		public decimal? fld_target_moisture {get; set;}
		public decimal? fld_actual_moisture {get; set;}
		public string fld_soil_type {get; set;}
		public string fld_land_resource_region {get; set;}
		public string fld_state {get; set;}
		public string fld_county {get; set;}
		public string fld_irrigation_type {get; set;}
		public DateTime? fld_aggregation_pool_date {get; set;}
		public int? fld_processor_id {get; set;}
		public int? fld_processor_plant_id {get; set;}
		public int? fld_processor_contract_type_id {get; set;}
		public int? fld_grower_access {get; set;}
		public decimal? fld_data_cost_acre {get; set;}
		public string fld_secondary_irrigation {get; set;}
		public string fld_commodity_desc {get; set;}
		public string fld_rm_num { get; set; }
		public string fld_land_code { get; set; }
		public string fld_contract_field_id { get; set; }
		public string fld_fsa_num { get; set; }
		public DateTime? fld_rental_expiry { get; set; }
		public int? fld_agg_region_confirmed { get; set; }
		public string fld_map_color { get; set; }
		public int? fld_ecodistrict { get; set; }
		public decimal? fld_harvest_acres { get; set; }
		public int? fld_xref_coach_id { get; set; }
		public int? fld_ecoregion { get; set; }
		public int? fld_parent_fld_id { get; set; }
		public string fld_field_split { get; set; }
		public int? fld_gfm_id { get; set; }
		public decimal? fld_irrigation_gpm { get; set; }
		public int? fld_irrigation_heads { get; set; }
		public decimal? fld_boundary_acres { get; set; }
		public DateTime? fld_acre_verified_date { get; set; }
		public int? fld_acre_verified_agc_id { get; set; }
		public string fld_acre_verified_name { get; set; }
		public decimal? fld_nitrogen_release { get; set; }
		public decimal? fld_plant_available_water { get; set; }
		public decimal? fld_nitrogen_efficiency_percent { get; set; }
		public decimal? fld_gps_lat { get; set; }
		public decimal? fld_gps_long { get; set; }
		/// <summary>
		/// sys_row_id, not fld_id, is the SQLite.Net primary key, so Update and Delete find the
		/// stored row by this Guid, and it must already hold the stored row's value before they are
		/// called.
		/// </summary>
		[PrimaryKey]
		public Guid sys_row_id {get; set;}
		public byte[] sys_row_version {get; set;}
		public int? fld_xref_crop_id {get; set;}
		public string fld_xref_crop_desc {get; set;}
		public string fld_xref_variety {get; set;}
		public decimal? fld_xref_target_yield {get; set;}
		public int? fld_xref_target_yield_unit {get; set;}
		public int? fld_fcm_id {get; set;}
		public byte fld_crop_sequence {get; set;}
		public byte fld_parent_type {get; set;}
		public decimal? fld_area {get; set;}
		public long? fld_cf_fld_id {get; set;}
		public decimal? fld_boundary_area { get; set; }
		public int? fld_cts_id { get; set; }
		public bool? fld_perennial_crop {get;set;}
		public bool? fld_final_season {get;set;}
		public int? fld_season_number {get;set;}
		public long? fld_cf_gc_id {get;set;}

		/// <summary>
		/// This matches fld_id across every crop year and returns whichever row SQLite yields
		/// first, since there is no ORDER BY, or null when there is none.
		/// </summary>
		public IDataModel Get (int id)	{
			return Database.Instance.Query<FieldDetail> ("Select * from FieldDetail where fld_id = ?", id).FirstOrDefault<FieldDetail>();
		}
	
		/// <summary>
		/// Gets the record having the supplied ID AND the supplied cropyear
		/// </summary>
		public FieldDetail Get(int id, int year){
			// This instance method ignores this object's own fields; it runs the same lookup as
			// the static GetByIdAndYear and returns null when no row matches.
			return Database.Instance.Query<FieldDetail> ("Select * from FieldDetail where fld_id = ?"
			                                             + " and fld_crop_year = ?", id, year).FirstOrDefault<FieldDetail>();
		}
		
		/// <summary>
		/// This returns every crop-year row of the field, in no set order.
		/// </summary>
		public static List<FieldDetail> GetById(int id)	{
			return Database.Instance.Query<FieldDetail> ("Select * from FieldDetail where fld_id = ?", id);
		}
		/// <summary>
		/// The newest crop year comes first in the result.
		/// </summary>
		public static List<FieldDetail> GetByCFFieldId(int cf_fld_id)	{
			return Database.Instance.Query<FieldDetail> ("Select * from FieldDetail where fld_cf_fld_id = ? order by fld_crop_year desc", cf_fld_id).ToList();
		}
	
		/// <summary>
		/// The derived table finds each fld_id's highest crop year, and the join keeps only rows
		/// from that year before filtering by cf_fld_id; for example, a field with rows for 2019
		/// and 2021 yields only its 2021 rows. IDs are joined as plain text, so [3, 7] becomes
		/// "3,7".
		/// </summary>
		public static List<FieldDetail> GetLatestByCFFieldIds(List<int> cf_fld_ids){

			string stringIds = string.Join (",", cf_fld_ids);
			// Optimization. Replaced Like with IN condition
			return Database.Instance.Query<FieldDetail> ("SELECT fd.* from FieldDetail  fd" +
					"\n      \t\t\t\t\t\tjoin  " +
					"\n      \t\t\t\t\t\t(" +
					"\n      \t\t\t\t\t\t\tSelect max(fld_crop_year) as year,  fld_id  as fld_id from FieldDetail  group by fld_id" +
					"\n      \t\t\t\t\t\t)" +
					"\n      \t\t\t\t\t\ttemp " +
					"\n      \t\t\t\t\t\ton temp.year = fd.fld_crop_year and temp.fld_id = fd.fld_id" +
					"\n      \t\t\t\t\t\twhere  fd.fld_cf_fld_id in ("+stringIds+") ").ToList();
		}

		
		/// <summary>
		/// This returns null when no row has that field ID and year.
		/// </summary>
		public static FieldDetail GetByIdAndYear(int id, int year){
			return Database.Instance.Query<FieldDetail>("Select * from FieldDetail where fld_id = ? and fld_crop_year = ?", id, year).FirstOrDefault();
		}

		/// <summary>
		/// GROUP BY fld_id collapses the result to one row per field. The query does not choose
		/// which crop year's row is kept.
		/// </summary>
		public static List<FieldDetail> GetByFieldIds(IEnumerable<int> fld_id) {
			return Database.Instance.Query<FieldDetail> ("Select * from FieldDetail where fld_id in (" + string.Join(",", fld_id) + ") group by fld_id");
		}

		/// <summary>
		/// The name must match exactly, and several fields can share it, so this returns a list.
		/// </summary>
		public static List<FieldDetail> GetByNameAndYear(string name, int year){
			return Database.Instance.Query<FieldDetail>("Select * from FieldDetail where fld_name = ? and fld_crop_year = ?", name, year);
		}

		public static List<FieldDetail> GetAllByFarmIdAndYear(int id, int year){
			return Database.Instance.Query<FieldDetail>("Select * from FieldDetail where fld_frm_id = ? and fld_crop_year = ?", id, year);
		}

		/// <summary>
		/// The grower farm IDs go into the IN list as text, while the year is bound as a parameter.
		/// </summary>
		public static List<FieldDetail> GetAllByGrowerFarmIdAndYear(IEnumerable<int> gfm_id, int year) {
			return Database.Instance.Query<FieldDetail> ("Select * from FieldDetail where fld_gfm_id in (" + string.Join(",", gfm_id) + ") and fld_crop_year = ?", year);
		}

		/// <summary>
		/// This returns null when no row has that Guid.
		/// </summary>
		public static FieldDetail GetBySysRowId(Guid id){
			return Database.Instance.Query<FieldDetail>("Select * from FieldDetail where sys_row_id = ?", id).FirstOrDefault();
		}

		/// <summary>
		/// COUNT(*) always returns one row, so reading index 0 gives 0 when the field has no
		/// reports that year.
		/// </summary>
		public static int GetReportCountByIdAndYear(int id, int year)
		{
			return Database.Instance.Query<SqlLiteDataWrapper> ("Select Count(*) as IntVal from FieldReport where frp_fld_id = ? and frp_crop_year = ?", id,year)[0].IntVal;
		}

		/// <summary>
		/// This sums evt_RainFall over every FarmEvent linked to the field through EventField for
		/// that crop year.
		/// </summary>
		public static decimal GetRainfallTotalForFieldIdAndYear(int fieldId, int year)
		{
			return Database.Instance.Query<SqlLiteDataWrapper>("Select SUM(fe.evt_RainFall) as DecimalVal from FarmEvent fe join EventField ef on fe.evt_id = ef.evf_evt_id where ef.evf_fld_id = ? and fe.evt_crop_year = ?", fieldId, year)[0].DecimalVal;
		}

		/// <summary>
		/// Each distinct crop sequence on the farm for that year appears once. An empty list, not
		/// null, comes back when there are none.
		/// </summary>
		public static List<int> GetAvailableCropSequences(int year, int farmId){
			var wrapper = Database.Instance.Query<SqlLiteDataWrapper> ("SELECT fld_crop_sequence as IntVal FROM FieldDetail WHERE fld_crop_year = ? AND fld_frm_id = ? GROUP by fld_crop_sequence ", year, farmId);
			if (wrapper != null && wrapper.Count > 0) {
				return wrapper.Select(x => x.IntVal).ToList();
			} else {
				return new List<int> ();
			}
		}

		/// <summary>
		/// The join ties each recommendation field row to its report, so the crop year comes from
		/// the report, and only reports with a suggested date count.
		/// </summary>
		public static int GetNumProductRecs(int fieldId, int year)
		{
            // only look for open ProductRecs
			return Database.Instance.Query<SqlLiteDataWrapper> ("Select Count(*) as IntVal from FieldReport fr join ProductRecommendationField prf on fr.frp_id = prf.prf_frp_id where prf.prf_fld_id = ? and fr.frp_crop_year = ? and prf.prf_status is null and fr.frp_suggested_date is not null", fieldId, year)[0].IntVal;
		}

		/// <summary>
		/// The inner query keeps only pta_type 'A' rows and groups them by operation group, falling
		/// back to task ID and then to pad_id. For example, two applications whose tasks share
		/// operation group 9 and one with no session give groups {9, its pad_id}, a count of 2.
		/// </summary>
		public static int GetNumProductApps(int fieldId, int year)
		{
            // count grouped operations
			return Database.Instance.Query<SqlLiteDataWrapper> ("Select Count(*) as IntVal from " +
                "\n\t\t\t\t(select pad_id from ProductApplicationDetail inner join PesticideApplication on pta_pad_id = pad_id " + 
                "\n\t\t\t\tleft join Session on pta_ssn_id = ssn_id" +
				"\r\n\t\t\t\tleft join SessionTask on ssn_tsk_id = tsk_id" + 
                "\n\t\t\t\twhere pad_fld_id = ? and pad_crop_year = ? and pta_type = 'A'" + 
                "\n\t\t\t\tgroup by ifnull(tsk_operation_group_id, ifnull(tsk_id, pad_id)))", 
                fieldId, year)[0].IntVal;
		}

		/// <summary>
		/// Years come back ascending and distinct. With no rows the result is null, not an empty
		/// array, so callers must check for null.
		/// </summary>
		public static int[] GetFieldDetailsYears(int fieldId)
		{
			var wrapper = Database.Instance.Query<SqlLiteDataWrapper> ("Select distinct fld_crop_year as IntVal from FieldDetail where fld_id = ? order by fld_crop_year asc", fieldId);
			if (wrapper != null && wrapper.Count > 0) {
				return wrapper.Select(x => x.IntVal).ToArray();
			} else {
				return null;
			}
		}

		/// <summary>
		/// This returns the field itself plus its child fields, ordered by year and then crop
		/// sequence. Rows with a crop year of 0 or less are left out.
		/// </summary>
		public static List<FieldDetail> GetAllByParentId(int fieldId)
		{
			return Database.Instance.Query<FieldDetail>("Select * from FieldDetail where (fld_id = ? or fld_parent_fld_id = ?) and fld_crop_year > 0 order by fld_crop_year, fld_crop_sequence asc", fieldId, fieldId);
		}
		
		/// <summary>
		/// fld_crop_sequence is a non-nullable byte, so COUNT counts every row of the field and its
		/// children for that year.
		/// </summary>
		public static int GetNumOfCropSequences(int fieldId, int year){
			return Database.Instance.ExecuteScalar<int>("Select COUNT(fld_crop_sequence) as sequence_count from FieldDetail where (fld_id = ? or fld_parent_fld_id = ?) and fld_crop_year = ?", fieldId, fieldId, year);
		}

		
		/// <summary>
		/// Years come back newest first, and zero years are removed in memory after the query. If
		/// the only year stored is 0, the result is an empty array. If the table is empty, the
		/// result is null.
		/// </summary>
		public static int[] GetAllFarmYears(){
			var wrapper = Database.Instance.Query<SqlLiteDataWrapper> ("Select distinct fld_crop_year as IntVal from FieldDetail order by fld_crop_year desc");
			if (wrapper != null && wrapper.Count > 0) {
				int[] years = wrapper.Select(x => x.IntVal).ToArray();
				return years.Where ( val => val != 0).ToArray();
			} else {
				return null;
			}
		}

		/// <summary>
		/// This changes only the object in memory; nothing is saved until Update is called.
		/// </summary>
		public void SetActualCropType( int cropId, string cropDesc, string cropVar, string cropGrade )
		{
			this.fld_actual_crop_id = cropId;
			this.fld_actual_crop_desc = cropDesc;
			this.fld_actual_variety = cropVar;
			this.fld_actual_grade = cropGrade;
		}

		/// <summary>
		/// Only the first row for the field and year is used. It is saved and logged only when at
		/// least one of the five values differs, so a call with unchanged values writes nothing,
		/// and a missing row is silently ignored.
		/// </summary>
		public static void UpdateActualCropType(int fieldId, int cropYear, int? cropId, string cropDesc, string cropVar, string cropGrade, DateTime? seedDate)
		{
			List<FieldDetail> infos = Database.Instance.Query<FieldDetail>("Select * from FieldDetail where fld_id = ? and fld_crop_year = ?", fieldId, cropYear);
			if (infos != null && infos.Count > 0)
				if (infos[0].fld_actual_crop_id != cropId || infos[0].fld_actual_crop_desc != cropDesc || infos[0].fld_actual_variety != cropVar || 
				    infos[0].fld_seeded_date != seedDate || infos[0].fld_actual_grade != cropGrade) {
					FieldDetail info = infos[0];
					info.fld_actual_crop_id = cropId;
					info.fld_actual_crop_desc = cropDesc;
					info.fld_actual_variety = cropVar;
					info.fld_actual_grade = cropGrade;
                    info.fld_seeded_date = seedDate;

					info.Update();

					BraverixLogger.DefaultLogger.Info( "UpdateActualCropType : " +  "fld_actual_crop_id = " + info.fld_actual_crop_id + ", fld_actual_crop_desc = " + info.fld_actual_crop_desc + 
					                             ",fld_actual_variety = " + info.fld_actual_variety + ", fld_actual_grade = " + info.fld_actual_grade +
					                             ", fld_seeded_date = " + info.fld_seeded_date + " ");
				}
		}
		
		/// <summary>
		/// Only fld_area is selected, so every other property of the returned object holds its
		/// default value, including sys_row_id.
		/// </summary>
		public static FieldDetail GetAreaByIdAndYear(int id, int year) {
			List<FieldDetail> result = Database.Instance.Query<FieldDetail>("Select fld_area from FieldDetail where fld_id = ? and fld_crop_year = ?", id, year);
			if (result != null && result.Count > 0) {
				return result [0];
			}
			return null;
		}
		
		/// <summary>
		/// This reports true when any row has a negative fld_id. Only the number of rows returned
		/// is checked, not the selected column.
		/// </summary>
		public static bool HasUnsyncedFields() {
			List<SqlLiteDataWrapper> result = Database.Instance.Query<SqlLiteDataWrapper> ("Select fld_id from FieldDetail where fld_id < 0");
			if (result != null && result.Count > 0) {
				return true;
			}
			return false;
		}

		public static List<FieldDetail> GetBySysRowIds(List<Guid> sysRowIds)
		{
			// Each Guid is wrapped in single quotes for the IN list, for example two IDs become
			// 'a', 'b' in their standard string form.
			return Database.Instance.Query<FieldDetail> ("Select * from FieldDetail where sys_row_id in (" + string.Join(", ", sysRowIds.Select(x => string.Format("'{0}'", x))) + ")");
		}

		/// <summary>
		/// Save this instance to permanent storage
		/// </summary>
		public void Insert(){
			Database.Instance.Insert (this);
		}
		
		/// <summary>
		/// Updates the corresponding FieldDetail record in the database if it exists.
		/// </summary>
		public void Update(){
			// SQLite.Net matches the row by sys_row_id and overwrites its columns with this
			// object's values.
			Database.Instance.Update (this);
		}
		
		/// <summary>
		/// Deletes this instance from the database. 
		/// </summary>
		public void Delete(){
			Database.Instance.Delete(this);
		}
		
		/// <summary>
		/// Because this is declared with new rather than override, it runs only through a
		/// FieldDetail-typed reference. It returns the name, a space, and the year, for example
		/// "... 2021".
		/// </summary>
		public new string ToString()
		{
			return this.fld_name + " " + this.fld_crop_year.ToString();
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Int32 hash codes equal the value itself, so fld_id 10 in year 2020 hashes to 2030.
			// This agrees with Equals because both use only these two fields.
			return this.fld_id.GetHashCode() + this.fld_crop_year.GetHashCode();
		}
		
		/// <summary>
		/// Two objects for the same field and crop year count as equal even when every other column
		/// differs.
		/// </summary>
		public override bool Equals(System.Object obj)
		{					
			if (obj == null)
			{
				return false;
			}		
			if (Object.ReferenceEquals(this, obj))
			{
				return true;
			}	
			FieldDetail val0 = obj as FieldDetail;
			if (val0 == null)	// Check to see if this object is null
			{
				return false;
			}

			return this.fld_id == val0.fld_id && this.fld_crop_year == val0.fld_crop_year;
		}
	}
}
