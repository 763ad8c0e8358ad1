/*
 * Reads and writes rows of the PesticideCropDefault table through the shared Database.Instance,
 * with one property per column. The crop and pesticide lookups filter by pesticide (pcd_pst_id),
 * by crop (pcd_cct_id) and optionally by country, and leave out rows whose pcd_expiry_date is not
 * later than SQLite's datetime('now'). The single-row lookups return the first matching row or
 * null. The grower-approval lookup instead returns every row that is active at the start of a crop
 * year.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
   public class PesticideCropDefault : IDataModel
   {
       public PesticideCropDefault()
	   {
	   }

       /// <summary>
       /// Looks up by pcd_id, not by the sys_row_id primary key, and returns the first matching row
       /// or null when the query yields nothing.
       /// </summary>
       public IDataModel Get(int id)
       {
           List<PesticideCropDefault> pcds = Database.Instance.Query<PesticideCropDefault>("Select * from PesticideCropDefault where pcd_id = ?", id);
           if (pcds != null && pcds.Count > 0)
           {
               return pcds[0];
           }
           return null;
       }
       /// <summary>
       /// Only unexpired rows match. The query has no ORDER BY, so when several rows match, the
       /// database decides which one comes back first.
       /// </summary>
       public static PesticideCropDefault GetByPstIdAndCropId(int pstId, int cctId)
       {
           List<PesticideCropDefault> pcds = Database.Instance.Query<PesticideCropDefault>("Select * from PesticideCropDefault where pcd_pst_id = ? and pcd_cct_id = ? and pcd_expiry_date > datetime('now')", pstId, cctId);
           if (pcds != null && pcds.Count > 0)
           {
               return pcds[0];
           }
           return null;
       }
       /// <summary>
       /// Same as GetByPstIdAndCropId, with an added exact match on pcd_country.
       /// </summary>
       public static PesticideCropDefault GetByPstIdCropIdAndCountry(int pstId, int cctId, string country)
       {
           List<PesticideCropDefault> pcds = Database.Instance.Query<PesticideCropDefault>("Select * from PesticideCropDefault where pcd_pst_id = ? and pcd_cct_id = ? and pcd_country = ? and pcd_expiry_date > datetime('now')", pstId, cctId, country);
           if (pcds != null && pcds.Count > 0)
           {
               return pcds[0];
           }
           return null;
       }

       public static PesticideCropDefault GetByPstId(int pstId)
       {
           // The subquery takes the highest pcd_rei_hours among this pesticide's active rows. A
           // row is skipped when pcd_rei_hours is null, because equality with a null MAX is never
           // true.
           List<PesticideCropDefault> pcds = Database.Instance.Query<PesticideCropDefault>("Select * from PesticideCropDefault a where pcd_pst_id = ? and pcd_expiry_date > datetime('now') and pcd_rei_hours = (select MAX(pcd_rei_hours) from PesticideCropDefault b where b.pcd_pst_id = a.pcd_pst_id and pcd_expiry_date > datetime('now'))", pstId);
           // If several active rows share the highest pcd_rei_hours, only the first one returned
           // is kept.
           if (pcds != null && pcds.Count > 0)
           {
               return pcds[0];
           }
           return null;
       }

       public static List<PesticideCropDefault> GetLatestByPstIdForGrowerApproval(int pstId, int cropYear)
       {
           //search records that are active units after the first day of the crop year
           DateTime activeUntilDate = new DateTime(cropYear,1,1);
           // BETWEEN is inclusive, so a row whose active or expiry date equals that instant still
           // matches. The whole list is returned, and it is empty when nothing matches.
           return Database.Instance.Query<PesticideCropDefault>("Select * from PesticideCropDefault where pcd_pst_id = ? and ? between pcd_active_date and pcd_expiry_date",pstId, activeUntilDate);
       }

       /// <summary>
       /// Insert, Update and Delete pass this object to Database.Instance. Update and Delete find
       /// the row by sys_row_id, the [PrimaryKey] property.
       /// </summary>
       public void Insert()
       {
           Database.Instance.Insert(this);
       }
       public void Update()
       {
           Database.Instance.Update(this);
       }
       public void Delete()
       {
           Database.Instance.Delete(this);
       }

       /// <summary>
       /// This is the key the ORM uses for writes, even though every query above searches by other
       /// columns.
       /// </summary>
       [PrimaryKey]
       public Guid sys_row_id { get; set; }
       public byte[] sys_row_version { get; set; }
       public int pcd_id { get; set; }
       public int pcd_pst_id { get; set; }
       public int pcd_cmp_id { get; set; }
       public int pcd_cct_id { get; set; }
       public string pcd_country { get; set; }
       /// <summary>
       /// The limits from here down to pcd_max_ai_per_season are nullable, so a column with no
       /// value reads as null rather than zero.
       /// </summary>
       public decimal? pcd_phi_days { get; set; }
       public decimal? pcd_rei_hours { get; set; }
       public decimal? pcd_min_rate { get; set; }
       public decimal? pcd_min_max_rate { get; set; }
       public decimal? pcd_max_rate { get; set; }
       public string pcd_rate_units { get; set; }
       public int? pcd_max_applications { get; set; }
       public decimal? pcd_max_rate_per_season { get; set; }
       public decimal? pcd_max_ai_per_season { get; set; }
       /// <summary>
       /// These two dates are not nullable, and the expiry and active-date checks in the queries
       /// above compare against them.
       /// </summary>
       public DateTime pcd_active_date { get; set; }
       public DateTime pcd_expiry_date { get; set; }
    }
}
