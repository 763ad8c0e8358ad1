/*
 * Defines the Pesticide record stored in the local SQLite database, plus static lookups that
 * return product lists for pickers. Every lookup goes through Database.Instance, and most of them
 * keep only products whose active/expiry window contains the current time and that are linked to
 * the company or farm through CompanyFarmPesticideView. The country variants first call
 * GetComplianceCrop for the field and crop year. A result of 0 picks a country-only query, in
 * which products marked 'Y' in pst_no_compliance_requirement skip the crop-default date check; any
 * other result also filters on that crop. Several lookups return one currently active member of
 * the matched product's pst_pst_id_parent family instead of the product itself, and list lookups
 * fill only a few columns, so other properties keep their defaults.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Rows are keyed in the table by sys_row_id, while every query in this class finds and joins
    /// products by pst_id.
    /// </summary>
    public class Pesticide : IDataModel
    {
        /// <summary>
        /// Insert, Update and Delete find the row by this key. Records loaded by the partial-column
        /// lookups don't carry it, so they can't stand in for the stored row in Update or Delete.
        /// </summary>
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        /// <summary>
        /// This is the numeric product id that every lookup filters and joins on. It isn't the
        /// primary key, so its uniqueness rests on the stored data.
        /// </summary>
        public int pst_id { get; set; }
        public string pst_name { get; set; }
        public string pst_group { get; set; }
        public string pst_type { get; set; }
        public int? pst_company_id { get; set; }
        public string pst_company { get; set; }
        public string pst_units { get; set; }
        public double? pst_rate { get; set; }
        public int? pst_cmp_id { get; set; }
        public string pst_epa_num { get; set; }
        public string pst_pcp_num { get; set; }
        public string pst_deleted { get; set; }
        public string pst_service_import { get; set; }
        public string pst_signal_word { get; set; }
        public string pst_rei { get; set; }
        public decimal? pst_rei_hours { get; set; }
        public string pst_physical_state { get; set; }
        public decimal? pst_density { get; set; }
        public string pst_density_units { get; set; }
        public string pst_default_unit_usa { get; set; }
        public string pst_default_unit_ca { get; set; }
        public int? pst_greenbook_id { get; set; }
        /// <summary>
        /// The country lookups compare this with 'Y'. When it is set, the no-crop branch accepts
        /// the product even if its crop-default row is outside that row's active window, though a
        /// crop-default row for the country is still required.
        /// </summary>
        public string pst_no_compliance_requirement { get; set; }
        /// <summary>
        /// Together with pst_expiry_date this bounds the window tested against SQLite's
        /// DateTime('now'). A product counts as current only when active date &lt;= now &lt;=
        /// expiry date, with both ends inclusive.
        /// </summary>
        public DateTime pst_active_date { get; set; }
        public DateTime pst_expiry_date { get; set; }
        /// <summary>
        /// Groups related product rows. The family subqueries pick one currently active row per
        /// parent value and return it in place of the product that was matched.
        /// </summary>
        public int pst_pst_id_parent { get; set; }
        public int? pst_frm_id { get; set; }

        /// <summary>
        /// GetPotatoStorageProducts selects on this column being stored as 1.
        /// </summary>
        public bool pst_post_harvest_product { get; set; } // Potato Storage product

        public Pesticide()
        {
        }

        /// <summary>
        /// Instance form of the pst_id lookup. It returns the first matching row as a newly read
        /// object, not this instance, or null when nothing matches.
        /// </summary>
        public IDataModel Get(int id)
        {
            var lst = Database.Instance.Query<Pesticide>("Select * from Pesticide where pst_id = ?", id);
            if (lst != null && (lst.Count > 0))
            {
                return lst[0];
            }

            return null;
        }

        /// <summary>
        /// Returns every column of every row, including rows outside their active window, sorted by
        /// name without regard to case.
        /// </summary>
        public static List<Pesticide> GetAll()
        {
            return Database.Instance.Query<Pesticide>("Select * from Pesticide order by pst_name COLLATE NOCASE");
        }

        public static List<Pesticide> GetAllByCmpId(int cmpId, int farmId)
        {
            // A cmpId of -1 turns off the company/farm link and the date window. The else branch
            // then lists every product with only id, name and physical state filled, and farmId is
            // not read.
            if (cmpId != -1)
            {
	            // A product qualifies when a view row links it to either the company or the farm
	            // and now lies inside its active window. This query has no group by, so a product
	            // linked by two view rows comes back twice.
	            return Database.Instance.Query<Pesticide>("Select p.pst_id, p.pst_name, p.pst_physical_state from Pesticide p join CompanyFarmPesticideView pv on p.pst_id = pv.pcv_pst_id where (pv.pcv_cmp_id = ? or pv.pfv_frm_id = ?) and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now') order by pst_name COLLATE NOCASE", cmpId, farmId);
            }
            else
            {
                return Database.Instance.Query<Pesticide>("Select p.pst_id, p.pst_name, p.pst_physical_state from Pesticide p order by pst_name COLLATE NOCASE");
             }
        }

        /// <summary>
        /// Same rules as GetAllByCmpId, narrowed to the given ids. The ids are spliced into the SQL
        /// text as comma-separated integers: for example {3, 7, 12} becomes in (3,7,12). cmpId and
        /// farmId stay bound parameters.
        /// </summary>
        public static List<Pesticide> GetAllByCmpIdAndPesticideIds(int cmpId, int farmId, IEnumerable<int> pesticideIds)
        {
            if (cmpId != -1)
            {
                var lst = Database.Instance.Query<Pesticide>(@"Select p.pst_id, p.pst_name, p.pst_physical_state from Pesticide p join CompanyFarmPesticideView pv on p.pst_id = pv.pcv_pst_id 
                                                            where (pv.pcv_cmp_id = ? or pv.pfv_frm_id = ?) 
                                                            and p.pst_active_date <= DateTime('now') 
                                                            and p.pst_expiry_date >= DateTime('now') 
                                                            and p.pst_id in (" + string.Join(",", pesticideIds) + @")
                                                            order by pst_name COLLATE NOCASE", cmpId, farmId);
                 return lst;   
            }
            else
            {
                // With cmpId -1 only the id list filters the rows; the active window isn't checked
                // here.
                var lst = Database.Instance.Query<Pesticide>(@"Select p.pst_id, p.pst_name, p.pst_physical_state from Pesticide p 
                                                            where p.pst_id in (" + string.Join(",", pesticideIds) + @")
                                                            order by pst_name COLLATE NOCASE");
                 return lst; 
             }
        }

        public static List<Pesticide> GetAllByCmpIdAndCountry(int cmpId, int farmId, string country, int fldId, int cropYear)
        {
            if (cmpId != -1)
            {
            	// The crop id comes from the field's intended crop or its primary seed, or is 0
            	// when neither exists. The value 0 picks the looser query below.
            	int idCrop = GetComplianceCrop(fldId, cropYear);
            	if (idCrop.Equals(0))
            	{
				// The left join is followed by pcd_country = ?, so a product with no crop-default
				// row for the country drops out, because the null row fails the comparison. Inside
				// the parentheses AND binds before OR, so the test reads (crop default in window)
				// OR flagged 'Y'. group by p.pst_id folds the several crop-default rows one
				// product can have into a single result.
				var lst = Database.Instance.Query<Pesticide>(@"Select p.pst_id, p.pst_name, p.pst_physical_state from Pesticide p
					     join CompanyFarmPesticideView pv on p.pst_id = pv.pcv_pst_id
					     left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
					     where (pv.pcv_cmp_id = ? or pv.pfv_frm_id = ?) 
					     and pcd.pcd_country = ?
					     and (pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now') OR p.pst_no_compliance_requirement = 'Y')
					     and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now')
					     group by p.pst_id
					     order by pst_name COLLATE NOCASE", cmpId, farmId, country);
            		return lst;
            	}
	            else
	            {
	            	// When a crop is known, the product needs a crop-default row for both the
	            	// country and that crop, and that row must itself be in its window. There is
	            	// no 'Y' bypass in this branch.
	            	var lst = Database.Instance.Query<Pesticide>(@"Select p.pst_id, p.pst_name, p.pst_physical_state from Pesticide p
					     join CompanyFarmPesticideView pv on p.pst_id = pv.pcv_pst_id
					     left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
					     where (pv.pcv_cmp_id = ? or pv.pfv_frm_id = ?) 
					     and pcd.pcd_country = ? and pcd.pcd_cct_id = ?
					     and pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now')
					     and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now')
					     group by p.pst_id
					     order by pst_name COLLATE NOCASE", cmpId, farmId, country, idCrop);
	            	return lst;
	            }
            }
            else
            {
                // The -1 shortcut skips the crop lookup and all country filters, so fldId,
                // cropYear and country are not read. It fills only id and name, leaving
                // pst_physical_state null, unlike the other branches.
                return Database.Instance.Query<Pesticide>("Select p.pst_id, p.pst_name from Pesticide p order by pst_name COLLATE NOCASE");
             }
        }

        /// <summary>
        /// Combines GetAllByCmpIdAndCountry with an id list. The ids are joined as integers into
        /// the in-list, which is added before grouping in both crop branches.
        /// </summary>
        public static List<Pesticide> GetAllByCmpIdAndCountryAndPesticideIds(int cmpId, int farmId, string country, int fldId, int cropYear, IEnumerable<int> pesticideIds)
        {
            if (cmpId != -1)
            {
            	int idCrop = GetComplianceCrop(fldId, cropYear);
            	if (idCrop.Equals(0))
            	{
				// Applies the same country-only rules as the no-crop query of
				// GetAllByCmpIdAndCountry, with the id list added.
				var lst = Database.Instance.Query<Pesticide>(@"Select p.pst_id, p.pst_name, p.pst_physical_state from Pesticide p
					     join CompanyFarmPesticideView pv on p.pst_id = pv.pcv_pst_id
					     left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
					     where (pv.pcv_cmp_id = ? or pv.pfv_frm_id = ?) 
					     and pcd.pcd_country = ?
					     and (pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now') OR p.pst_no_compliance_requirement = 'Y')
					     and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now') 
                         and p.pst_id in (" + string.Join(", ", pesticideIds) + @")
					     group by p.pst_id
                         order by pst_name COLLATE NOCASE", cmpId, farmId, country);
            		return lst;
            	}
            	else
            	{
		            // Applies the crop-specific rules, with the country and crop-default window
		            // both required, limited to the given ids.
		            var lst = Database.Instance.Query<Pesticide>(@"Select p.pst_id, p.pst_name, p.pst_physical_state from Pesticide p
					     join CompanyFarmPesticideView pv on p.pst_id = pv.pcv_pst_id
					     left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
					     where (pv.pcv_cmp_id = ? or pv.pfv_frm_id = ?) 
					     and pcd.pcd_country = ? and pcd.pcd_cct_id = ?
					     and pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now')
					     and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now') 
                         and p.pst_id in (" + string.Join(", ", pesticideIds) + @")
					     group by p.pst_id
					     order by pst_name COLLATE NOCASE", cmpId, farmId, country, idCrop);
            		return lst;
            	}
            }
            else
            {
            	// With cmpId -1, unlike GetAllByCmpIdAndCountry, the id list still applies and
            	// physical state is filled. No country or date filter is used.
            	var lst = Database.Instance.Query<Pesticide>(@"Select p.pst_id, p.pst_name, p.pst_physical_state from Pesticide p 
                                                        where p.pst_id in (" + string.Join(", ", pesticideIds) + @")
                                                        order by pst_name COLLATE NOCASE");
				return lst; 
            }
        }

        /// <summary>
        /// For the farm and crop year, collects products whose applications link to a
        /// ProductApplicationDetail (dated by its start time) and those of type 'R' that link to a
        /// FieldReport (dated by the report). It then groups them so each product appears once,
        /// sorted by name. Neither part checks the product's active window, and the detail part
        /// takes any pta_type.
        /// </summary>
        public static List<Pesticide> GetFrequent(int farmID, int cropYear)
        {
            // The MAX(startdate) column has no property of that name on this class, so only id,
            // name and physical state reach the result. The arguments repeat cropYear and farmID
            // because each union part has its own pair of placeholders.
            var lst = Database.Instance.Query<Pesticide>(@"select pst_id, pst_name, pst_physical_state, max(t.startdate) 
                                                        from (
                                                        select p.pst_id, p.pst_name, p.pst_physical_state, pd.pad_datetime_start startdate
                                                        from Pesticide p
                                                        join PesticideApplication pa on pa.pta_pst_id = p.pst_id
                                                        join ProductApplicationDetail pd on pa.pta_pad_id = pd.pad_id
                                                        where pa.pta_crop_year = ? and pa.pta_frm_id = ? 

                                                        union all

                                                        select p.pst_id, p.pst_name, p.pst_physical_state, fr.frp_date startdate
                                                        from Pesticide p
                                                        join PesticideApplication pa on pa.pta_pst_id = p.pst_id
                                                        join FieldReport fr on pa.pta_frp_id = fr.frp_id
                                                        where pa.pta_crop_year = ? and pa.pta_frm_id = ? and pa.pta_type = 'R'
                                                        ) t
                                                        group by t.pst_id, t.pst_name
                                                        order by pst_name COLLATE NOCASE", cropYear, farmID, cropYear, farmID);
            return lst;
        }

        public static List<Pesticide> GetRecent(int farmId, int cropYear)
        {
	        // The cutoff is one month before the local current time, sent as yyyy-MM-dd and
	        // compared through DATE() with a strict >, so records dated on the cutoff day itself
	        // are left out. AddMonths clamps the day, so going back from the 31st into a 30-day
	        // month lands on the 30th.
	        var lastmonth = DateTime.Now.AddMonths(-1);
	        // The detail part returns the chosen active family member (alias a) in place of the
	        // applied product and takes any pta_type. The field-report part returns the applied
	        // product itself, with no active check. The outer group by then merges rows per id and
	        // name.
	        var lst = Database.Instance.Query<Pesticide>(@"select pst_id, pst_name, pst_physical_state, MAX(startdate)
                                                        from (
                                                        select a.pst_id, a.pst_name, a.pst_physical_state, pd.pad_datetime_start startdate
                                                        from Pesticide p
                                                        join PesticideApplication pa on pa.pta_pst_id = p.pst_id
                                                        join ProductApplicationDetail pd on pa.pta_pad_id = pd.pad_id
														inner join (Select a.* from Pesticide a where a.pst_id in (Select b.pst_id from Pesticide b where b.pst_active_date <= DateTime('now') and b.pst_expiry_date >= DateTime('now') group by pst_pst_id_parent)) a on a.pst_pst_id_parent = p.pst_pst_id_parent
                                                        where DATE(pd.pad_datetime_start) > DATE(?)  and pa.pta_crop_year= ? and pa.pta_frm_id= ?

                                                        union all

                                                        select p.pst_id, p.pst_name, p.pst_physical_state, fr.frp_date startdate
                                                        from Pesticide p
                                                        join PesticideApplication pa on pa.pta_pst_id = p.pst_id
                                                        join FieldReport fr on pa.pta_frp_id = fr.frp_id
                                                        where DATE(fr.frp_date) > DATE(?) and pa.pta_crop_year= ? and pa.pta_frm_id= ? and pa.pta_type = 'R'
                                                        ) t
                                                        group by t.pst_id, t.pst_name
                                                        order by pst_name COLLATE NOCASE", lastmonth.ToString("yyyy-MM-dd"), cropYear, farmId, lastmonth.ToString("yyyy-MM-dd"), cropYear, farmId);
	        return lst;
        }

        /// <summary>
        /// cmpId is not read here, and there is no -1 shortcut, so the country filter always
        /// applies, and the crop filter too whenever a crop is found. The crop lookup and the
        /// cutoff are computed before the branch.
        /// </summary>
        public static List<Pesticide> GetRecentByCountry(int cmpId, int farmId, string country, int fldId, int cropYear)
        {
        	int idCrop = GetComplianceCrop(fldId, cropYear);
        	var lastmonth = DateTime.Now.AddMonths(-1);
        	if (idCrop.Equals(0))
        	{
    					// The detail part requires pta_type 'A' and the report part 'R'. Both
    					// parts require a crop-default row for the country under the window-or-'Y'
    					// rule, plus the product's own window. The detail part selects p, so the
    					// family join only demands that the family has an active member; because
    					// the subquery yields one row per family, it doesn't multiply rows. The
    					// arguments list the cutoff, year, farm and country once per union part.
    					var lst = Database.Instance.Query<Pesticide>(@"select pst_id, pst_name, pst_physical_state, MAX(startdate)
                                                        from (
                                                        select p.pst_id, p.pst_name, p.pst_physical_state, pd.pad_datetime_start startdate
                                                        from Pesticide p
                                                        join PesticideApplication pa on pa.pta_pst_id = p.pst_id
                                                        join ProductApplicationDetail pd on pa.pta_pad_id = pd.pad_id
														left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
														inner join (Select a.* from Pesticide a where a.pst_id in (Select b.pst_id from Pesticide b where b.pst_active_date <= DateTime('now') and b.pst_expiry_date >= DateTime('now') group by pst_pst_id_parent)) a on a.pst_pst_id_parent = p.pst_pst_id_parent
                                                        where DATE(pd.pad_datetime_start) > DATE(?)  and pa.pta_crop_year= ? and pa.pta_frm_id= ? and pa.pta_type = 'A'
														and pcd.pcd_country = ?
 														and (pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now') OR p.pst_no_compliance_requirement = 'Y')
		 												and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now')

                                                        union all

                                                        select p.pst_id, p.pst_name, p.pst_physical_state, fr.frp_date startdate
                                                        from Pesticide p
                                                        join PesticideApplication pa on pa.pta_pst_id = p.pst_id
                                                        join FieldReport fr on pa.pta_frp_id = fr.frp_id
                                                        left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
                                                        where DATE(fr.frp_date) > DATE(?) and pa.pta_crop_year= ? and pa.pta_frm_id= ? and pa.pta_type = 'R'
														and pcd.pcd_country = ?
 														and (pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now') OR p.pst_no_compliance_requirement = 'Y')
		 												and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now')
                                                        ) t
                                                        group by t.pst_id, t.pst_name
                                                        order by pst_name COLLATE NOCASE", lastmonth.ToString("yyyy-MM-dd"), cropYear, farmId, country, lastmonth.ToString("yyyy-MM-dd"), cropYear, farmId, country);
				return lst;
        	}
        	else
        	{
        		// Crop-specific variant: each part also needs pcd_cct_id to match the crop, and
        		// the crop-default row must be in its window with no 'Y' bypass. The argument list
        		// therefore carries idCrop after country in both halves.
        		var lst = Database.Instance.Query<Pesticide>(@"select pst_id, pst_name, pst_physical_state, MAX(startdate)
                                                        from (
                                                        select p.pst_id, p.pst_name, p.pst_physical_state, pd.pad_datetime_start startdate
                                                        from Pesticide p
                                                        join PesticideApplication pa on pa.pta_pst_id = p.pst_id
                                                        join ProductApplicationDetail pd on pa.pta_pad_id = pd.pad_id
														left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
														inner join (Select a.* from Pesticide a where a.pst_id in (Select b.pst_id from Pesticide b where b.pst_active_date <= DateTime('now') and b.pst_expiry_date >= DateTime('now') group by pst_pst_id_parent)) a on a.pst_pst_id_parent = p.pst_pst_id_parent
                                                        where DATE(pd.pad_datetime_start) > DATE(?)  and pa.pta_crop_year= ? and pa.pta_frm_id= ? and pa.pta_type = 'A'
														and pcd.pcd_country = ? and pcd.pcd_cct_id = ?
		 												and pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now')
														and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now')
                                                        union all

                                                        select p.pst_id, p.pst_name, p.pst_physical_state, fr.frp_date startdate
                                                        from Pesticide p
                                                        join PesticideApplication pa on pa.pta_pst_id = p.pst_id
                                                        join FieldReport fr on pa.pta_frp_id = fr.frp_id
														left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
                                                        where DATE(fr.frp_date) > DATE(?) and pa.pta_crop_year= ? and pa.pta_frm_id= ? and pa.pta_type = 'R'
														and pcd.pcd_country = ? and pcd.pcd_cct_id = ?
		 												and pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now')
														and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now')
                                                        ) t
                                                        group by t.pst_id, t.pst_name
                                                        order by pst_name COLLATE NOCASE", lastmonth.ToString("yyyy-MM-dd"), cropYear, farmId, country, idCrop, lastmonth.ToString("yyyy-MM-dd"), cropYear, farmId, country, idCrop);
				return lst;
        	}
        }

        public static List<Pesticide> GetPurchased(int farmId, int cropYear)
        {
            // When the farm has no organisation id, an empty list is returned without querying.
            var orgID = FarmMaster.GetOrgID(farmId);
            if (!orgID.HasValue)
            {
                return new List<Pesticide>();
            }
            
            // Starts from products that have a FarmExpense for this farm and year with a
            // FarmExpensePesticide row. The Material join is a left join, but mat.IsRetired = 0 in
            // the where clause requires a matching non-retired row, because a null row fails it.
            // The result is the active family member, and distinct removes the repeats that
            // several expenses produce. TypeID is bound to MaterialClass.Pesticides as an int.
            var lst = Database.Instance.Query<Pesticide>(@"select distinct a.pst_id as pst_id , a.pst_name as pst_name, a.pst_physical_state as pst_physical_state from Pesticide p
                                                        inner join FarmExpense on p.pst_id=fex_product_id
                                                        inner join FarmExpensePesticide on fex_id = fep_fex_id
                                                        left join Material mat on mat.ads_Pesticides_ID = p.pst_id
														inner join (Select a.* from Pesticide a where a.pst_id in (Select b.pst_id from Pesticide b where b.pst_active_date <= DateTime('now') and b.pst_expiry_date >= DateTime('now') group by pst_pst_id_parent)) a on a.pst_pst_id_parent = p.pst_pst_id_parent
                                                        where fex_frm_id= ? and fex_crop_year= ? and OrgID = ? and TypeID = ?  and mat.IsRetired = 0 order by a.pst_name COLLATE NOCASE", farmId, cropYear, orgID.Value, (int)MaterialClass.Pesticides);
            return lst;
        }

        /// <summary>
        /// cmpId is not read. The crop lookup runs only after the organisation check passes.
        /// </summary>
        public static List<Pesticide> GetPurchasedByCountry(int cmpId, int farmId, string country, int fldId, int cropYear)
        {
            var orgID = FarmMaster.GetOrgID(farmId);
            if (!orgID.HasValue)
            {
                return new List<Pesticide>();
            }
            int idCrop = GetComplianceCrop(fldId, cropYear);
            if (idCrop.Equals(0))
            {
	            // The country, window and 'Y' checks test the purchased product p, not the
	            // returned family member a. Arguments follow placeholder order, with country
	            // first.
	            var lst = Database.Instance.Query<Pesticide>(@"select distinct a.pst_id as pst_id , a.pst_name as pst_name, a.pst_physical_state as pst_physical_state from Pesticide p
					                                        left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
                                                        inner join FarmExpense on p.pst_id=fex_product_id
                                                        inner join FarmExpensePesticide on fex_id = fep_fex_id
                                                        left join Material mat on mat.ads_Pesticides_ID = p.pst_id
														inner join (Select a.* from Pesticide a where a.pst_id in (Select b.pst_id from Pesticide b where b.pst_active_date <= DateTime('now') and b.pst_expiry_date >= DateTime('now') group by pst_pst_id_parent)) a on a.pst_pst_id_parent = p.pst_pst_id_parent
                                                        where pcd.pcd_country = ?
 														and (pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now') OR p.pst_no_compliance_requirement = 'Y')
		 												and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now')
                                                        and fex_frm_id= ? and fex_crop_year= ? and OrgID = ? and TypeID = ? and mat.IsRetired = 0 order by a.pst_name COLLATE NOCASE",country,farmId, cropYear, orgID.Value, (int)MaterialClass.Pesticides);
            	
            	return lst;
            }
            else
            {
            	// Crop-specific variant: idCrop directly follows country in the arguments,
            	// matching the pcd_cct_id placeholder.
            	var lst = Database.Instance.Query<Pesticide>(@"select distinct a.pst_id as pst_id , a.pst_name as pst_name, a.pst_physical_state as pst_physical_state from Pesticide p
					                                        left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
                                                        inner join FarmExpense on p.pst_id=fex_product_id
                                                        inner join FarmExpensePesticide on fex_id = fep_fex_id
                                                        left join Material mat on mat.ads_Pesticides_ID = p.pst_id
														inner join (Select a.* from Pesticide a where a.pst_id in (Select b.pst_id from Pesticide b where b.pst_active_date <= DateTime('now') and b.pst_expiry_date >= DateTime('now') group by pst_pst_id_parent)) a on a.pst_pst_id_parent = p.pst_pst_id_parent
                                                        where pcd.pcd_country = ? and pcd.pcd_cct_id = ?
		 												and pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now')
														and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now')
                                                        and fex_frm_id= ? and fex_crop_year= ?  and OrgID = ? and TypeID = ? and mat.IsRetired = 0 order by a.pst_name COLLATE NOCASE",country, idCrop, farmId, cropYear, orgID.Value, (int)MaterialClass.Pesticides);
	            
	            return lst;
            }

        }

        /// <summary>
        /// Lists pesticide products in the organisation's non-retired materials. A null orgId
        /// yields an empty list.
        /// </summary>
        public static List<Pesticide> GetMyMaterials(long? orgId)
        {
            if (!orgId.HasValue)
            {
                return new List<Pesticide>();
            }
            var materialClass = (int)MaterialClass.Pesticides;
            // Each material product is replaced by the active member of its family, and group by
            // a.pst_id folds several family members in the material list into that one entry.
            var lst = Database.Instance.Query<Pesticide>(@"Select a.pst_id as pst_id, a.pst_name as pst_name, a.pst_physical_state as pst_physical_state from Pesticide p
														inner join (Select a.* from Pesticide a where a.pst_id in (Select b.pst_id from Pesticide b where b.pst_active_date <= DateTime('now') and b.pst_expiry_date >= DateTime('now') group by pst_pst_id_parent)) a on a.pst_pst_id_parent = p.pst_pst_id_parent	
														where p.pst_id in (select distinct ads_Pesticides_ID from Material where TypeID = ? and OrgID = ? and ads_Pesticides_ID is not null and IsRetired = 0)
														group by a.pst_id, a.pst_name order by a.pst_name COLLATE NOCASE", materialClass, orgId.Value);
            return lst;
        }

        /// <summary>
        /// cmpId and farmId are not read. The org check comes before the crop lookup, so a null
        /// orgId skips it.
        /// </summary>
        public static List<Pesticide> GetMyMaterialsByCountry(long? orgId, int cmpId, int farmId, string country, int fldId, int cropYear)
        {
            if (!orgId.HasValue)
            {
                return new List<Pesticide>();
            }
            
            var materialClass = (int)MaterialClass.Pesticides;
            int idCrop = GetComplianceCrop(fldId, cropYear);
            if (idCrop.Equals(0))
            {
	            // No-crop variant: the material product must have a crop-default row for the
	            // country that is in window or flagged 'Y', and must itself be in its active
	            // window.
	            var lst = Database.Instance.Query<Pesticide>(@"Select a.pst_id as pst_id, a.pst_name as pst_name, a.pst_physical_state as pst_physical_state from Pesticide p
														left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
	                                            	inner join (Select a.* from Pesticide a where a.pst_id in (Select b.pst_id from Pesticide b where b.pst_active_date <= DateTime('now') and b.pst_expiry_date >= DateTime('now') group by pst_pst_id_parent)) a on a.pst_pst_id_parent = p.pst_pst_id_parent
                                                        where p.pst_id in (select distinct ads_Pesticides_ID from Material where TypeID = ? and OrgID = ? and ads_Pesticides_ID is not null and IsRetired = 0)
														and pcd.pcd_country = ?
														and (pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now') OR p.pst_no_compliance_requirement = 'Y')
		 												and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now')
                                                        group by a.pst_id, a.pst_name
                                                        order by a.pst_name COLLATE NOCASE", materialClass, orgId.Value, country);
	            return lst;
            }
            else
            {
            	// Crop variant: the crop-default row must match both country and crop and be in
            	// its window; no 'Y' bypass.
            	var lst = Database.Instance.Query<Pesticide>(@"Select a.pst_id as pst_id, a.pst_name as pst_name, a.pst_physical_state as pst_physical_state from Pesticide p
														left join PesticideCropDefault pcd on p.pst_id = pcd.pcd_pst_id
             													inner join (Select a.* from Pesticide a where a.pst_id in (Select b.pst_id from Pesticide b where b.pst_active_date <= DateTime('now') and b.pst_expiry_date >= DateTime('now') group by pst_pst_id_parent)) a on a.pst_pst_id_parent = p.pst_pst_id_parent
                                                        where p.pst_id in (select distinct ads_Pesticides_ID from Material where TypeID = ? and OrgID = ? and ads_Pesticides_ID is not null and IsRetired = 0)
                                                        and pcd.pcd_country = ? and pcd.pcd_cct_id = ?
                                                        and pcd.pcd_active_date <= DateTime('now') and pcd.pcd_expiry_date >= DateTime('now')
														and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now')
                                                        group by a.pst_id, a.pst_name
                                                        order by a.pst_name COLLATE NOCASE", materialClass, orgId.Value, country, idCrop);
	            
	            return lst;
            }
        }

		/// <summary>
		/// Unlike the other lookups, farmId comes before cmpId here, so callers must pass them in
		/// this order. Sorting uses SQLite's default binary collation rather than NOCASE, so
		/// uppercase names come before lowercase ones; for example, "Zeta" sorts ahead of "alpha".
		/// </summary>
		public static List<Pesticide> GetPotatoStorageProducts(int farmId, int cmpId)
		{
            if (cmpId != -1)
            {
                // Same company-or-farm link and active window as GetAllByCmpId, restricted to
                // potato-storage products.
                return Database.Instance.Query<Pesticide>("Select p.pst_id, p.pst_name, p.pst_physical_state from Pesticide p join CompanyFarmPesticideView pv on p.pst_id = pv.pcv_pst_id where (pv.pcv_cmp_id = ? or pv.pfv_frm_id = ?) and p.pst_active_date <= DateTime('now') and p.pst_expiry_date >= DateTime('now') and p.pst_post_harvest_product = 1 order by pst_name", cmpId, farmId);
            }
            else
            {
                // With cmpId -1, no link or date filter applies, only the storage flag.
                return Database.Instance.Query<Pesticide>("Select p.pst_id, p.pst_name, p.pst_physical_state from Pesticide p where p.pst_post_harvest_product = 1 order by pst_name");
            }
		}

		/// <summary>
		/// Static form of Get: it returns all columns of the first row with this pst_id, or null
		/// when there is none.
		/// </summary>
		public static Pesticide GetById(int id)
		{
            var lst = Database.Instance.Query<Pesticide>("Select * from Pesticide where pst_id = ?", id);
            if (lst != null && (lst.Count > 0))
            {
                return lst[0];
            }

            return null;
		}

        /// <summary>
        /// The integers are spliced into an in-list, so a repeated id still yields one row per
        /// product. The query has no order by, so the result order isn't tied to the array's order.
        /// </summary>
        public static List<Pesticide> GetByIds(int[] ids)
        {
            var idsStr = string.Join(",", ids);
            var getQuery = "Select * from Pesticide where pst_id in (" + idsStr + ")";
            return Database.Instance.Query<Pesticide>(getQuery);
        }

        /// <summary>
        /// A null id is bound as SQL NULL, and pst_id = NULL matches no row.
        /// </summary>
        public static string GetNameByPstId(int? id)
        {
            return Database.Instance.ExecuteScalar<string>("Select pst_name from Pesticide where pst_id = ?", id);
        }

        /// <summary>
        /// Writes every mapped property as a new row. A sys_row_id already in the table breaks the
        /// primary key.
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Overwrites the stored row whose sys_row_id equals this one's with all current property
        /// values.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Removes the row identified by this record's sys_row_id.
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        /// <summary>
        /// Formats the 27 fields from pst_id to pst_frm_id; sys_row_id, sys_row_version and
        /// pst_post_harvest_product are left out.
        /// </summary>
        public string ToString()
        {
			return string.Format("pst_id = {0}, pst_name = {1}, pst_group = {2}, pst_type = {3}, pst_company_id = {4}, pst_company = {5}, pst_units = {6}, pst_rate = {7}, pst_cmp_id = {8}, pst_epa_num = {9}, pst_pcp_num = {10}, pst_deleted = {11}, pst_service_import = {12}, pst_signal_word = {13}, pst_rei = {14}, pst_rei_hours = {15}, pst_physical_state = {16}, pst_density = {17}, pst_density_units = {18}, pst_default_unit_usa = {19}, pst_default_unit_ca = {20}, pst_greenbook_id = {21}, pst_no_compliance_requirement = {22}, pst_active_date = {23}, pst_expiry_date = {24}, pst_pst_id_parent = {25}, pst_frm_id = {26} ",
			pst_id, pst_name, pst_group, pst_type, pst_company_id, pst_company, pst_units, pst_rate, pst_cmp_id, pst_epa_num, pst_pcp_num, pst_deleted, pst_service_import, pst_signal_word, pst_rei, pst_rei_hours, pst_physical_state, pst_density, pst_density_units, pst_default_unit_usa, pst_default_unit_ca, pst_greenbook_id, pst_no_compliance_requirement, pst_active_date, pst_expiry_date, pst_pst_id_parent, pst_frm_id);
        }

        /// <summary>
        /// Reads the field for the crop year and prefers its intended crop over the product of its
        /// primary seed. The alias sed_product_id lets the value map onto SeedDetail. The LEFT JOIN
        /// keeps a field that has no primary seed. For example, intended crop 14 with seed product
        /// 9 gives 14; no intended crop gives 9; neither gives null, which becomes 0.
        /// </summary>
        private static int GetComplianceCrop(int fldId, int cropYear)
        {
            var sd = Database.Instance.Query<SeedDetail>(@"select coalesce(fld_intended_crop_id, sed_product_id) sed_product_id from FieldDetail
                                                      LEFT JOIN SeedDetail on sed_fld_id = fld_id and sed_crop_year = fld_crop_year and sed_primary = 1
                                                      where fld_id = ? and fld_crop_year = ?", fldId, cropYear);

            // No field row for that id and year also gives 0. If several primary seed rows exist,
            // only the first row returned is used.
            if (sd != null && sd.Count > 0)
            {
                return sd[0].sed_product_id ?? 0;
            }

            return 0;
        }
    }
}
