/*
 * Maps one row of the FarmMaster table, keyed by frm_id, to an object, and adds static helpers
 * that each run one parameterized query through Database.Instance and reduce the result to a
 * single value, a list or a count. Single-value lookups return the first row's column, or null
 * when no row matches or the column is NULL. Counts and sums are read from the IntVal or
 * DecimalVal of the first row of a SqlLiteDataWrapper result, with 0 as the fallback.
 * GetFarmAddress combines three of these lookups, and GetNumBins first asks ModuleAccessView which
 * storage modules apply before it picks its count query. Insert, Update and Delete pass the object
 * itself to the database, and equality rests on frm_id alone.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class FarmMaster : IDataModel
	{
        /// <summary>
        /// Each member takes its value from FarmMasterUnitSystem, so a number read from
        /// frm_unit_system, for example through GetUnitSystem, can be cast to this enum.
        /// </summary>
        public enum UnitSystemEnum
        {
            US = FarmMasterUnitSystem.US,
            Metric = FarmMasterUnitSystem.Metric
        }

		/// <summary>
		/// frm_id is the key SQLite.Net uses to find the row in Update and Delete, and it is the
		/// only field that Equals and GetHashCode compare; it has no AutoIncrement attribute, so
		/// Insert writes whatever value is set on the object.
		/// </summary>
		[PrimaryKey]
		public int frm_id {get; set;}
		public int? frm_cmp_id {get; set;}
		public int? frm_agc_id {get; set;}
		public bool frm_active_status {get; set;}
		public int frm_type {get; set;}
		public string frm_tronia_id {get; set;}
		public string frm_farm_name {get; set;}
		public string frm_lname {get; set;}
		public string frm_fname {get; set;}
		public string Contact {get; set;}
		public string frm_address {get; set;}
		public string frm_city {get; set;}
		public string frm_province {get; set;}
		public string frm_country {get; set;}
		public string frm_postal_code {get; set;}       
		public string frm_home_phone {get; set;}
		public string frm_work_phone {get; set;}
		public string frm_cell_phone {get; set;}
		public string frm_fax {get; set;}
		public string frm_email {get; set;}
		public string frm_year_farm_established {get; set;}
		public string frm_years_farming {get; set;}
		public string frm_cropped_acres {get; set;}
		public int? frm_cropped_acres_irrigated {get; set;}
		public int? frm_cropped_dryland_acres {get; set;}
		public string frm_pasture_acres {get; set;}
		public int? frm_pasture_acres_irrigated {get; set;}
		public string frm_perennial_forage_acres {get; set;}
		public int? frm_perennial_forage_acres_irrigated {get; set;}
		public string frm_livestock {get; set;}
		public string frm_type_of_farm {get; set;}
		public string frm_annual_rainfall {get; set;}
		public string frm_irrigation {get; set;}
		public int? frm_soil_group_id {get; set;}
		public string frm_soil_notes {get; set;}
		public int? frm_soil_type_id {get; set;}
		public double? frm_est_nitrogen_release {get; set;}
		public string frm_other_farm_info {get; set;}
		public string frm_directions {get; set;}
		public string frm_password {get; set;}
		public int? frm_payment_plan {get; set;}
		public DateTime? frm_anniversary_date {get; set;}
		public int? frm_billing_month {get; set;}
		public int? frm_billing_plan {get; set;}
		public double? frm_contract_amount {get; set;}
		public string frm_informa_access {get; set;}
		public string frm_billing_method {get; set;}
		public string frm_gps_long {get; set;}
		public string frm_gps_lat {get; set;}
		public string frm_ppc_export {get; set;}
		public DateTime? frm_password_reset_date {get; set;}
		public string frm_aggregation {get; set;}
		public DateTime? frm_last_updated {get; set;}
		public string frm_last_updated_by {get; set;}
		public string frm_title {get; set;}
		public string frm_address2 {get; set;}
		public int? frm_login_status {get; set;}
		public DateTime? frm_login_expiry {get; set;}
		public string frm_view_invoices {get; set;}
		public string frm_create_field_permission {get; set;}
		public decimal? frm_annual_access_fee {get; set;}
		public decimal? frm_total_farm_access_fee {get; set;}
		public string frm_home_qtr {get; set;}
		public string frm_rm_num {get; set;}
		public string frm_scic_num {get; set;}
		public string frm_interface_default {get; set;}
		public string frm_edit_access {get; set;}
		public int? frm_wes_id {get; set;}
		public string frm_email_invoice {get; set;}
		public int? frm_prc_pin {get; set;}
		public DateTime? frm_onboard_date {get; set;}
		public DateTime? frm_offboard_date {get; set;}
		public int? frm_registration_complete {get; set;}
		public decimal? frm_nitrogen_efficiency_percent {get; set;}
		/// <summary>
		/// In this class sys_row_id is an ordinary column; the key is frm_id, not this Guid.
		/// </summary>
		public Guid sys_row_id {get; set;}
		public byte[] sys_row_version {get; set;}
		public bool frm_hide_historicals {get; set;}
		public string frm_rural_address {get; set;}
		public int? frm_cag_id {get; set;}
		public string frm_preferred_communication {get; set;}
		public string frm_sources_of_influence {get; set;}
		public string frm_area_unit {get; set;}
		public string frm_timezone {get; set;}
		public long? frm_cf_org_id {get; set;}
		public string frm_ticket_number_validator {get; set;}
		/// <summary>
		/// A nullable int whose values line up with UnitSystemEnum; GetUnitSystem reads it through
		/// the wrapper type rather than through this property.
		/// </summary>
		public int? frm_unit_system {get; set;}
		public string frm_currency_code {get; set;}
		
		public FarmMaster ()
		{
			
		}

		#region IDataModel implementation
		/// <summary>
		/// Returns the first matching row, or null when the id is unknown.
		/// </summary>
		public IDataModel Get (int id)
		{
			// The id is bound to the ? placeholder; when several rows match, only the first one
			// the query returns is used.
			var resList = Database.Instance.Query<FarmMaster>("Select * from FarmMaster where frm_id = ?", id);
			if(resList != null && resList.Count > 0)
			{
				return resList[0];
			}
			
			return null;
		}
		#endregion
		
		#region Get FarmMaster from id
		/// <summary>
		/// Only frm_province is selected, so the mapped object has every other property at its
		/// default; the method returns null when no row matches or the province is NULL.
		/// </summary>
		public static String GetProvince(int id) {
			
			var resList = Database.Instance.Query<FarmMaster>("select frm_province from FarmMaster where frm_id = ?", id);
			if (resList != null && resList.Count > 0 && resList[0].frm_province != null)
			{
				return resList[0].frm_province.ToString();
			}
			return null;
		}
		#endregion
		
		#region Get FarmMaster from id
		/// <summary>
		/// Example: a farm name of "" with first name "A" and last name "B" gives "A B"; a name
		/// made only of spaces has a nonzero length and is returned unchanged.
		/// </summary>
		public static String GetFarmOrGrowerName(int id) {
			
			// An empty farm name falls back to "first last"; a NULL farm name gives NULL, since
			// LENGTH(NULL) is not 0, so the method returns null.
			var resList = Database.Instance.Query<FarmMaster>("select CASE when LENGTH(frm_farm_name) = 0 THEN (frm_fname || ' ' || frm_lname) ELSE frm_farm_name END frm_farm_name from FarmMaster where frm_id= ?", id);
			if (resList != null && resList.Count > 0 && resList[0].frm_farm_name != null) 
			{
				return resList[0].frm_farm_name.ToString();
			}
			return null;
		}
		#endregion
			
		#region Get FarmMaster from id
		/// <summary>
		/// Same pattern as GetProvince for frm_city: the first row's value, or null when there is
		/// no row or the city is NULL.
		/// </summary>
		public static String GetCity(int id) {
			
			var resList = Database.Instance.Query<FarmMaster>("select frm_city from FarmMaster where frm_id = ?", id);
			if (resList != null && resList.Count > 0 && resList[0].frm_city != null)
			{
				return resList[0].frm_city.ToString();
			}
			return null;
		}
		#endregion

		#region Get FarmMaster from id
		/// <summary>
		/// Same pattern for frm_country; GetFarmAddress falls back to this value when both city and
		/// province are empty.
		/// </summary>
		public static String GetCountry(int id) {
			
			var resList = Database.Instance.Query<FarmMaster>("select frm_country from FarmMaster where frm_id = ?", id);
			if (resList != null && resList.Count > 0 && resList[0].frm_country != null)
			{
				return resList[0].frm_country.ToString();
			}
			return null;
		}
		#endregion
		
		#region Get Org ID from FarmMaster from farm id
		/// <summary>
		/// Returns null both for an unknown farm and for a farm whose frm_cf_org_id is NULL;
		/// FertilizerProduct.GetPurchased treats either case as having no purchased products.
		/// </summary>
		public static long? GetOrgID(int id) {
			
			var resList = Database.Instance.Query<FarmMaster>("select frm_cf_org_id from FarmMaster where frm_id = ?", id);
			if (resList != null && resList.Count > 0 && resList[0].frm_cf_org_id.HasValue)
			{
				return resList[0].frm_cf_org_id;
			}
			return null;
		}
		#endregion

		#region Get All Farms
		/// <summary>
		/// The sort key compares the name with '' rather than testing LENGTH, so a NULL farm name
		/// keeps a NULL key, and SQLite puts NULL keys first in ascending order.
		/// </summary>
		public static List<FarmMaster> GetAll() 
		{
			// Only these columns are filled on the returned objects; farm_or_grower_name matches
			// no property and is used only for the case-insensitive sort.
			return Database.Instance.Query<FarmMaster>("Select frm_id, frm_cmp_id, frm_farm_name, frm_fname, frm_lname, case when frm_farm_name = '' then frm_fname  || ' ' || frm_lname else frm_farm_name end farm_or_grower_name from FarmMaster order by farm_or_grower_name COLLATE NOCASE");
		}
		#endregion

		/// <summary>
		/// Same query and result as the instance Get, but static and typed as FarmMaster, so no
		/// instance is needed to call it.
		/// </summary>
		public static FarmMaster GetFarmById(int id)
		{
			var resList = Database.Instance.Query<FarmMaster>("Select * from FarmMaster where frm_id = ?", id);
			if(resList != null && resList.Count > 0)
			{
				return resList[0];
			}
			return null;
		}

		/// <summary>
		/// Returns every farm id in no set order, and an empty list rather than null when the table
		/// has no rows.
		/// </summary>
		public static List<int> GetFarmIds()
		{
			var resList = Database.Instance.Query<SqlLiteDataWrapper>("Select frm_id as IntVal from FarmMaster");
			if(resList != null && resList.Count > 0)
			{
				return resList.Select(x => x.IntVal).ToList();
			}
			return new List<int>();
		}

		/// <summary>
		/// Distinct crop years from FieldDetail in ascending order; a farm with no fields gives an
		/// empty list.
		/// </summary>
		public static List<int> GetYears(int farmId)
		{
			var resList = Database.Instance.Query<SqlLiteDataWrapper>("Select distinct fld_crop_year as IntVal from FieldDetail where fld_frm_id = ?  order by fld_crop_year", farmId);
			if(resList != null && resList.Count > 0)
			{
				return resList.Select(x => x.IntVal).ToList();
			}
			return new List<int>();
		}

		public static int GetNumContracts(int farmId)
		{
			// Type 0 is counted with Purchase, so only open, non-deleted contracts of either type
			// add to the total.
			var resList = Database.Instance.Query<SqlLiteDataWrapper>("Select count(*) as IntVal from FarmContract where fcn_frm_id = ? and fcn_Status = 'Open' and (fcn_type = ? or fcn_type = 0) and fcn_deleted = 0", farmId, (int)ContractType.Purchase);
			if(resList != null && resList.Count > 0)
			{
				return resList[0].IntVal;
			}
			return 0;
		}

		/// <summary>
		/// Same filter as GetNumContracts plus fcn_CropYear, so for a given farm the result never
		/// exceeds GetNumContracts.
		/// </summary>
		public static int GetNumContractsForYear(int farmId, int cropYear)
		{
			var resList = Database.Instance.Query<SqlLiteDataWrapper>("Select count(*) as IntVal from FarmContract where fcn_frm_id = ? and fcn_CropYear = ? and fcn_Status = 'Open' and (fcn_type = ? or fcn_type = 0) and fcn_deleted = 0", farmId, cropYear, (int)ContractType.Purchase);
			if(resList != null && resList.Count > 0)
			{
				return resList[0].IntVal;
			}
			return 0;
		}

		/// <summary>
		/// Counts every FarmCommodity row for the farm and year; unlike the contract and bin
		/// counts, no status or deleted column is filtered.
		/// </summary>
		public static int GetNumCommodities(int farmId, int year)
		{
			var resList = Database.Instance.Query<SqlLiteDataWrapper>("Select count(*) as IntVal from FarmCommodity where fcm_frm_id = ? and fcm_crop_year = ? ", farmId, year);
			if(resList != null && resList.Count > 0)
			{
				return resList[0].IntVal;
			}
			return 0;
		}

		public static int GetNumBins(int farmId, int cmpId)
		{
			// Both access checks run before any query, and their pair of results selects one of
			// the three count queries below.
			bool hasPotatoAccess = ModuleAccessView.CheckAccess("MDL-POTATO-STORAGE", farmId, cmpId);
			bool hasGrainAccess = ModuleAccessView.CheckAccess("MDL-GRAIN-STORAGE", farmId, cmpId);
			if(hasPotatoAccess && hasGrainAccess){
				// With both storage modules every non-deleted bin counts; with one module only the
				// bins of that storage kind (fbn_fbs_id 1 for grain, 2 for potato) count.
				var allbinResList = Database.Instance.Query<SqlLiteDataWrapper>("select Count(*) as IntVal from FarmBinDetails where fbn_frm_id = ? and fbn_deleted is null", farmId);
				if(allbinResList != null && allbinResList.Count > 0) {
					return allbinResList[0].IntVal;
				}
				return 0;
			}
			else if(hasGrainAccess){
				var grainBinResList = Database.Instance.Query<SqlLiteDataWrapper>("select Count(*) as IntVal from FarmBinDetails where fbn_frm_id = ? and fbn_fbs_id = 1 and fbn_deleted is null", farmId);
				if(grainBinResList != null && grainBinResList.Count > 0) {
					return grainBinResList[0].IntVal;
				}
				return 0;
			}
			else if(hasPotatoAccess){
				var potatoBinResList = Database.Instance.Query<SqlLiteDataWrapper>("select Count(*) as IntVal from FarmBinDetails where fbn_frm_id = ? and fbn_fbs_id = 2 and fbn_deleted is null", farmId);
				if(potatoBinResList != null && potatoBinResList.Count > 0) {
					return potatoBinResList[0].IntVal;
				}
				return 0;
			}
			// A farm with neither module reports zero bins without querying.
			return 0;
		}

		public static decimal GetTotalFieldArea(int farmId, int cropYear)
		{
			// With no fields for the year the grouped query yields no rows and the method returns
			// 0; SUM therefore never reaches DecimalVal as NULL.
			var resList = Database.Instance.Query<SqlLiteDataWrapper>("Select SUM(fld_area) as DecimalVal from FieldDetail where fld_frm_id = ? and fld_crop_year = ? group by fld_crop_year", farmId, cropYear);
			if(resList != null && resList.Count > 0)
			{
				return resList[0].DecimalVal;
			}
			return 0.0M;
		}

		/// <summary>
		/// City and province give "City,Province" with no space; a city alone gives "City,"; the
		/// country is used only when both are empty, and may be null.
		/// </summary>
		public static string GetFarmAddress(int farmId)
		{
			string town = "";
			// Each part is a separate query, so one call runs three queries against FarmMaster for
			// the same id.
			string city = GetCity(farmId);
			string state = GetProvince(farmId);
			string country = GetCountry(farmId);
			if(!String.IsNullOrEmpty(city)){
				town += city + ",";
			}
			if(!String.IsNullOrEmpty(state)){
				town += state;
			}
			// Example: a NULL city with province "P" gives "P"; both empty gives the country, so
			// the result is null when the country is NULL or the farm is unknown.
			if(String.IsNullOrEmpty(town)){
				town = country;
			}
			return town;
		}

		public static int GetNumContacts(int farmId)
		{
			// The query yields one row per contact group, so the number of rows is the contact
			// count, not the Count(*) value of any row.
			var result = Database.Instance.Query<SqlLiteDataWrapper>(@"
					Select Count(*) as IntVal From FarmContact a
					left join TimeTrackerItem  b on a.fcn_id = b.tti_fcn_id 
					and strftime('%Y-%m-%d', b.tti_start_time)= strftime('%Y-%m-%d',(select tti_start_time from TimeTrackerItem where tti_fcn_id = a.fcn_id order by tti_start_time desc limit 1)) 
					left join TimeTrackerItem  c on c.tti_id = (select tti_id from TimeTrackerItem where tti_fcn_id = a.fcn_id order by tti_start_time desc limit 1)
					where a.fcn_frm_id = ? and a.fcn_disabled = 0
					group by a.fcn_id, a.fcn_lname,a.fcn_fname, c.tti_tts_id
				", farmId);
			// A contact is split into several rows if the joins give it more than one
			// c.tti_tts_id, which raises the count.
			if (result != null)
			{
				return result.Count;
			}
			return 0;
		}

		public static int? GetUnitSystem(int farmId)
		{
			// A NULL frm_unit_system reaches IntVal as its default, so this returns that value
			// rather than null; null is returned only when no farm row matches.
			var result = Database.Instance.Query<SqlLiteDataWrapper>(@"select frm_unit_system as IntVal from FarmMaster where frm_id = ?", farmId);
			if(result != null && result.Count > 0)
			{
				return result[0].IntVal;
			}
			return null;
		}

		/// <summary>
		/// Returns null both when no farm matches and when frm_cmp_id is NULL.
		/// </summary>
		public static int? GetCompanyId(int farmId)
		{
			var result = Database.Instance.Query<FarmMaster>("select frm_cmp_id from FarmMaster where frm_id = ?", farmId);
			if(result != null && result.Count > 0 && result[0].frm_cmp_id.HasValue)
			{
				return result[0].frm_cmp_id;
			}
			return null;
		}

		#region Db wrapper clas methods
		/// <summary>
		/// The whole object is written, so every property, including ones a partial select left at
		/// its default, goes into the new row.
		/// </summary>
		public void Insert()
		{
			Database.Instance.Insert(this);
		}

		/// <summary>
		/// Update matches the row by frm_id and writes every mapped property, so an object filled
		/// by one of the single-column queries would overwrite the other columns with defaults.
		/// </summary>
		public void Update()
		{
			Database.Instance.Update(this);
		}

		public void Delete()
		{
			Database.Instance.Delete(this);
		}
		#endregion

		/// <summary>
		/// Six fields only; null values such as frm_cmp_id or frm_farm_name show as empty text in
		/// string.Format.
		/// </summary>
		public String ToString() 
		{
			return string.Format("Id = {0}, cmpId = {1}, agcId = {2}, active = {3}, type = {4}, farmName = {5}", frm_id, frm_cmp_id, frm_agc_id, frm_active_status, frm_type, frm_farm_name);
		}

		/// <summary>
		/// Hash and equality rest on frm_id alone, so two instances of the same farm with different
		/// field values compare equal.
		/// </summary>
		public override int GetHashCode ()
		{
			return frm_id.GetHashCode ();
		}

		/// <summary>
		/// With object operands, this == obj is a reference check that returns true at once for the
		/// same instance; otherwise only frm_id values are compared.
		/// </summary>
		public override bool Equals (object obj)
		{
			if (obj == null) {
				return false;
			}
			if (this == obj) {
				return true;
			}
			// An exact type check: a subclass instance is never equal to a FarmMaster.
			if (obj.GetType () != typeof(FarmMaster)) {
				return false;
			}
			return (obj as FarmMaster).frm_id.Equals(this.frm_id);
		}
	}
}
