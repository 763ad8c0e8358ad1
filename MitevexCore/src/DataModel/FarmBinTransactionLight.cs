/*
 * Reads bin transaction records from FarmBinTransaction into flat FarmBinTransactionLight rows.
 * Each record is joined with its source field, crop type, boundary file layer, destination
 * contract, and source and destination bins. Each static method runs its own SQL text through
 * Database.Instance, and the library fills the property whose name matches each column or alias,
 * so an alias must match a property name to be filled. Bin history merges an outgoing query with
 * an incoming one. The farm listing pages 100 rows at a time, and GetTotalPageCountForTransactions
 * repeats that filter and page size to give the page count. The field query adds permanent-crop
 * counts and averaged cluster answers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// No query selects every property, so which properties hold data depends on the method that
    /// built the row, and unselected ones keep their defaults. For example, fbt_operator and
    /// fbt_crew stay empty in GetAllByFarmId rows, and fbt_map_color is filled only by
    /// GetByFieldId.
    /// </summary>
    public class FarmBinTransactionLight
    {
        #region Helper Methods
        /// <summary>
        /// Returns every transaction that moves out of or into the given bin, newest first. The
        /// outgoing rows form the list, and incoming rows are appended afterwards, skipping any
        /// fbt_id already present.
        /// </summary>
        public static List<FarmBinTransactionLight> GetAllByBinId(int binId)
        {
            // Outgoing side, where the bin is the source. Here fbn_CapacityUnits comes from fb,
            // the source bin, which is the queried bin itself. The CASE makes FromBinCode fall
            // back to the bin description when the code is null or empty. fbt_year is the first
            // four characters of the date's text, since SQLite substr starting at 0 with length 5
            // returns four characters.
            var binTransactions = Database.Instance.Query<FarmBinTransactionLight>(@"Select fbt_id, fbt_frm_id, fbt_FromType, fbt_FromId, fbt_FromText, fbt_area,
            c.cct_id, c.cct_name, c.cct_bushel_to_tonne, fbt_CropDesc, fbt_CropVariety, fbt_Grade, fbt_generation, fbt_Volume, fbt_vol_entered, fbt_vol_entered_units, fbt_net_volume, fbt_net_volume_unit, fbt_net_vol_entered, fbt_net_vol_entered_unit, fbt_Moisture, 
            fbt_ToType, fbt_ToId, fbt_ToText, fbt.fbt_Date, substr(CAST(fbt_date as TEXT), 0, 5) as fbt_year, fbt_FromYear, fbt.sys_row_id, fbt.sys_row_version, fbt_notes, fbt_lot_number, fbt_Weight, fbt_Other, fbt_ticket_number,fbt_Protein,fbt_truck, fbt_operator, fbt_fcn_id, fbt_crew, fbt_quantity, fbt_btu_id, fbt_num_beds, fbt_num_pallets, fbt_locked,
            fd.fld_name as FromFieldName, fc.fcn_ContractNum as ToContractName, fc.fcn_Volume as ToContractVolume, fc.fcn_VolumeUnit as ToContractUnit, fc.fcn_ContractType as ToContractType, gf.gly_filename as FieldFileName, 
            Case when fb.fbn_Code is null or fb.fbn_Code = '' then fb.fbn_description else fb.fbn_Code end as FromBinCode, fb.fbn_Description as FromBinDescription, fb.fbn_currentInventory as FromBinInventory, fb.fbn_totalCapacity as FromBinTotalCapacity, 
            Case when fb2.fbn_Code is null or fb2.fbn_Code = '' then fb2.fbn_description else fb2.fbn_Code end as ToBinCode, fb2.fbn_currentInventory as ToBinInventory, fb2.fbn_totalCapacity as ToBinTotalCapacity, fb.fbn_CapacityUnits 
            from FarmBinTransaction fbt 
            left outer join fieldDetail fd on fbt_fromId = fd.fld_id and fbt_FromYear = fd.fld_crop_year 
            left outer join CodeCropType c on fbt_CropTypeId = c.cct_id and c.cct_cmp_id = -1 
            left outer join GeoFileLayer gf on fd.fld_id = gf.gly_fld_id and fd.fld_crop_year = gf.gly_crop_year and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary') 
            left outer join farmContract fc on fbt_toId = fc.fcn_id 
            left outer join FarmBinDetails fb on fbt_fromId = fb.fbn_id 
            left outer join FarmBinDetails fb2 on fbt_toId = fb2.fbn_id 
            where fbt_FromId = ? and fbt_FromType = 'Bin'", binId);

            // Incoming side, where the bin is the destination. This query takes fbn_CapacityUnits
            // from fb2, the destination bin, which again is the queried bin, so the unit describes
            // this bin in both queries.
            foreach (FarmBinTransactionLight transaction in Database.Instance.Query<FarmBinTransactionLight>(@"Select fbt_id, fbt_frm_id, fbt_FromType, fbt_FromId, fbt_FromText, fbt_area,
            c.cct_id, c.cct_name, c.cct_bushel_to_tonne, fbt_CropDesc, fbt_CropVariety, fbt_Grade, fbt_generation, fbt_Volume, fbt_vol_entered, fbt_vol_entered_units, fbt_net_volume, fbt_net_volume_unit, fbt_net_vol_entered, fbt_net_vol_entered_unit, fbt_Moisture, 
            fbt_ToType, fbt_ToId, fbt_ToText, fbt.fbt_Date, substr(CAST(fbt_date as TEXT), 0, 5) as fbt_year, fbt_FromYear, fbt.sys_row_id, fbt.sys_row_version, fbt_notes, fbt_lot_number, fbt_Weight, fbt_Other, fbt_ticket_number,fbt_Protein,fbt_truck, fbt_operator, fbt_fcn_id, fbt_crew, fbt_quantity, fbt_btu_id, fbt_num_beds,fbt_num_pallets, fbt_locked,
            fd.fld_name as FromFieldName, fc.fcn_ContractNum as ToContractName, fc.fcn_Volume as ToContractVolume, fc.fcn_VolumeUnit as ToContractUnit, fc.fcn_ContractType as ToContractType, gf.gly_filename as FieldFileName,
            Case when fb.fbn_Code is null or fb.fbn_Code = '' then fb.fbn_description else fb.fbn_Code end as FromBinCode, fb.fbn_Description as FromBinDescription, fb.fbn_currentInventory as FromBinInventory, fb.fbn_totalCapacity as FromBinTotalCapacity, 
            Case when fb2.fbn_Code is null or fb2.fbn_Code = '' then fb2.fbn_description else fb2.fbn_Code end as ToBinCode, fb2.fbn_currentInventory as ToBinInventory, fb2.fbn_totalCapacity as ToBinTotalCapacity, fb2.fbn_CapacityUnits
            from FarmBinTransaction fbt
            left outer join fieldDetail fd on fbt_fromId = fd.fld_id and fbt_FromYear = fd.fld_crop_year
            left outer join CodeCropType c on fbt_CropTypeId = c.cct_id and c.cct_cmp_id = -1
            left outer join GeoFileLayer gf on fd.fld_id = gf.gly_fld_id and fd.fld_crop_year = gf.gly_crop_year and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
            left outer join farmContract fc on fbt_toId = fc.fcn_id
            left outer join FarmBinDetails fb on fbt_fromId = fb.fbn_id
            left outer join FarmBinDetails fb2 on fbt_toId = fb2.fbn_id
            where fbt_ToId = ? and fbt_ToType = 'Bin'", binId))
            {
                // A linear scan over everything gathered so far, including earlier incoming rows,
                // so a transaction whose source and destination are both this bin appears once.
                // The cost grows with the outgoing count times the incoming count.
                if (binTransactions.FirstOrDefault(x => x.fbt_id == transaction.fbt_id) == null)
                    binTransactions.Add(transaction);
            }


            // Sorting happens after the merge because neither query orders its rows. Descending
            // LINQ order puts null fbt_Date values last, and the stable sort keeps outgoing rows
            // ahead of incoming rows with the same date.
            binTransactions = binTransactions.OrderByDescending(x => x.fbt_Date).ToList();
            return binTransactions;
        }

        /// <summary>
        /// Transactions delivered to the given contract, ordered newest first by the SQL; an id
        /// with no matching rows gives an empty list.
        /// </summary>
        public static List<FarmBinTransactionLight> GetByContractIdForContractDetails(int ContractId)
        {
            return Database.Instance.Query<FarmBinTransactionLight>(@"Select fbt_id, fbt_frm_id, fbt_FromType, fbt_FromId, fbt_FromText, fbt_area,
                    c.cct_id, c.cct_name, c.cct_bushel_to_tonne, fbt_CropDesc, fbt_CropVariety, fbt_Grade, fbt_generation, fbt_Volume, fbt_vol_entered, fbt_vol_entered_units, fbt_net_volume, fbt_net_volume_unit, fbt_net_vol_entered, fbt_net_vol_entered_unit, fbt_Moisture, 
                    fbt_ToType, fbt_ToId, fbt_ToText, fbt.fbt_Date, substr(CAST(fbt_date as TEXT), 0, 5) as fbt_year, fbt_FromYear, fbt.sys_row_id, fbt.sys_row_version, fbt_notes, fbt_lot_number, fbt_Weight, fbt_Other, fbt_ticket_number,fbt_Protein,fbt_truck, fbt_operator, fbt_fcn_id, fbt_crew, fbt_quantity, fbt_btu_id, fbt_num_beds,fbt_num_pallets, fbt_locked,
                    fd.fld_name as FromFieldName, fc.fcn_ContractNum as ToContractName, fc.fcn_Volume as ToContractVolume, fc.fcn_VolumeUnit as ToContractUnit, fc.fcn_ContractType as ToContractType, gf.gly_filename as FieldFileName,
                    Case when fb.fbn_Code is null or fb.fbn_Code = '' then fb.fbn_description else fb.fbn_Code end as FromBinCode, fb.fbn_Description as FromBinDescription, fb.fbn_currentInventory as FromBinInventory, fb.fbn_totalCapacity as FromBinTotalCapacity, 
                    Case when fb2.fbn_Code is null or fb2.fbn_Code = '' then fb2.fbn_description else fb2.fbn_Code end as ToBinCode, fb2.fbn_currentInventory as ToBinInventory, fb2.fbn_totalCapacity as ToBinTotalCapacity, fb2.fbn_CapacityUnits
                    from FarmBinTransaction fbt
                    left outer join fieldDetail fd on fbt_fromId = fd.fld_id and fbt_FromYear = fd.fld_crop_year
                    left outer join CodeCropType c on fbt_CropTypeId = c.cct_id and c.cct_cmp_id = -1
                    left outer join GeoFileLayer gf on fd.fld_id = gf.gly_fld_id and fd.fld_crop_year = gf.gly_crop_year and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                    left outer join farmContract fc on fbt_toId = fc.fcn_id
                    left outer join FarmBinDetails fb on fbt_fromId = fb.fbn_id
                    left outer join FarmBinDetails fb2 on fbt_toId = fb2.fbn_id
                    where fbt.fbt_ToId = ? and fbt.fbt_ToType = 'Contract' order by fbt.fbt_date desc", ContractId);
        }

        /// <summary>
        /// Returns one page of at most 100 of a farm's transactions whose fbt_Date lies between
        /// startDate and endDate, with both ends included by BETWEEN. offset counts rows, not
        /// pages, so the third page needs offset 200. Rows with the same date are ordered by crop
        /// name, then description, then variety.
        /// </summary>
        public static List<FarmBinTransactionLight> GetAllByFarmId(int farmId, DateTime startDate, DateTime endDate, int offset)
        {
            // The page size goes in as the LIMIT parameter; it has to stay equal to the 100m
            // divisor in GetTotalPageCountForTransactions for the page count to match the pages
            // served.
            return Database.Instance.Query<FarmBinTransactionLight>(@"Select fbt_id, fbt_frm_id, fbt_FromType, fbt_FromId, fbt_FromText, fbt_area,
            c.cct_id, c.cct_name, c.cct_bushel_to_tonne, fbt_CropDesc, fbt_CropVariety, fbt_Grade, fbt_generation, fbt_Volume, fbt_vol_entered, fbt_vol_entered_units, fbt_net_volume, fbt_net_volume_unit, fbt_net_vol_entered, fbt_net_vol_entered_unit, fbt_Moisture, 
            fbt_ToType, fbt_ToId, fbt_ToText, fbt.fbt_Date, substr(CAST(fbt_date as TEXT), 0, 5) as fbt_year, fbt_FromYear, fbt.sys_row_id, fbt.sys_row_version, fbt_notes, fbt_lot_number,fbt_ticket_number,fbt_Protein,fbt_truck, fbt_Weight, fbt_Other,
            fd.fld_name as FromFieldName, fc.fcn_ContractNum as ToContractName, fc.fcn_Volume as ToContractVolume, fc.fcn_VolumeUnit as ToContractUnit, fc.fcn_ContractType as ToContractType, gf.gly_filename as FieldFileName, 
            Case when fb.fbn_Code is null or fb.fbn_Code = '' then fb.fbn_description else fb.fbn_Code end as FromBinCode, fb.fbn_Description as FromBinDescription, fb.fbn_currentInventory as FromBinInventory, fb.fbn_totalCapacity as FromBinTotalCapacity, 
            Case when fb2.fbn_Code is null or fb2.fbn_Code = '' then fb2.fbn_description else fb2.fbn_Code end as ToBinCode, fb2.fbn_currentInventory as ToBinInventory, fb2.fbn_totalCapacity as ToBinTotalCapacity, fb2.fbn_CapacityUnits 
            from FarmBinTransaction fbt 
            left outer join fieldDetail fd on fbt_fromId = fd.fld_id and fbt_FromYear = fd.fld_crop_year 
            left outer join CodeCropType c on fbt_CropTypeId = c.cct_id and c.cct_cmp_id = -1 
            left outer join GeoFileLayer gf on fd.fld_id = gf.gly_fld_id and fd.fld_crop_year = gf.gly_crop_year and (gf.gly_type = 'Boundary' or gf.gly_type = 'boundary') 
            left outer join farmContract fc on fbt_toId = fc.fcn_id 
            left outer join FarmBinDetails fb on fbt_fromId = fb.fbn_id 
            left outer join FarmBinDetails fb2 on fbt_toId = fb2.fbn_id 
            where fbt_frm_id = ? and (fbt_Date BETWEEN ? AND ?) ORDER BY fbt_Date DESC,cct_name,fbt_CropDesc,fbt_CropVariety LIMIT ? OFFSET ?", farmId, startDate, endDate, 100, offset);
        }
        #endregion

        /// <summary>
        /// Transactions whose source is the given field in the given crop year, newest first. Each
        /// row carries a count and an average drawn from permanent-crop records linked to it.
        /// </summary>
        public static List<FarmBinTransactionLight> GetByFieldId(int FieldId, int CropYear)
        {
            // Text spliced into the inner cluster subquery that keeps form answers inserted from
            // the start of CropYear up to, but not including, the start of CropYear + 1, compared
            // as text against cfa_insert_utc. For CropYear N, the bounds are 'N-01-01 00:00:00'
            // and '(N+1)-01-01 00:00:00'.
            string sinceDate = string.Format("and cfa.cfa_insert_utc > '{0}-01-01 00:00:00' and cfa.cfa_insert_utc < '{1}-01-01 00:00:00'", CropYear, CropYear+1);

            // pct_count counts links to this transaction whose permanent crop is not retired and
            // has an unexpired PRODUCING observation. pct_average takes, per linked crop, the
            // 'Clusters per Vine' answer from the row with the latest pcc_update_utc, since SQLite
            // returns a bare column from the row holding the max. It then averages those per-crop
            // values. Both subqueries correlate on the outer row's fbt.fbt_id.
            return Database.Instance.Query<FarmBinTransactionLight>(@"Select fbt.fbt_id,fbt.fbt_FromId, fbt.fbt_frm_id, fbt_FromText, c.cct_bushel_to_tonne, fbt.fbt_Volume, fbt.fbt_Moisture, fbt.fbt_map_color,fbt_area,
                fbt.fbt_ToType, fbt.fbt_ToId, fbt.fbt_ToText, fbt.fbt_Date,fbt.fbt_end_date, substr(CAST(fbt_date as TEXT), 0, 5) as fbt_year, fbt.fbt_FromYear,fbt.sys_row_id,fbt_ticket_number, fbt_lot_number, fbt_Weight, fbt_Other, fbt_Protein, fbt_num_pallets,
                fd.fld_name as FromFieldName, fc.fcn_ContractNum as ToContractName, fc.fcn_Volume as ToContractVolume, fc.fcn_VolumeUnit as ToContractUnit, 
                fc.fcn_ContractType as ToContractType, fc.fcn_BuyerName as ContractBuyerName, fc.fcn_CropDesc as ContractCropDesc, fb.fbn_Description as FromBinDescription,
                Case when fb2.fbn_Code is null or fb2.fbn_Code = '' then fb2.fbn_description else fb2.fbn_Code end as ToBinCode, 
                fb2.fbn_currentInventory as ToBinInventory, fb2.fbn_totalCapacity as ToBinTotalCapacity, fb2.fbn_CapacityUnits, fbt_locked, fbt_vec_src, fbt_usr,
                                (SELECT Count(*) from PermanentCropBinTransaction pct				
							join ObservationResponse on obr_pcr_id = pct.pct_pcr_id and obr_expiry_date is NULL
							join ObservationTypeOption on obo_id = obr_obo_id and obo_description = 'PRODUCING'
                            join PermanentCrop pc on pc.pcr_id = pct.pct_pcr_id and pc.pct_retired_date is NULL
							and pct_fbt_id = fbt.fbt_id) as pct_count,

				(select avg(cluster) from 
				(
                    SELECT max(pcc_update_utc), cfa_answer_number as cluster from CollectionFormAnswer cfa
                        join CollectionForm cf on cf.cfo_id = cfa.cfa_cfo_id and cfo_date_expiry is NULL
                        join CollectionQuestion cq on cq.cqu_id =cfa.cfa_cqu_id and cq.cqu_question = 'Clusters per Vine'
                        join PermanentCropCollectionForm pcc on pcc.pcc_cfo_id =cf.cfo_id
						join ObservationResponse on obr_pcr_id = pct.pct_pcr_id and obr_expiry_date is NULL
						join ObservationTypeOption on obo_id = obr_obo_id and obo_description = 'PRODUCING'
						join PermanentCropBinTransaction pct on pct.pct_pcr_id = pcc.pcc_pcr_id	
						join PermanentCrop pc on pc.pcr_id = pct.pct_pcr_id and pc.pct_retired_date is NULL
                        and pct_fbt_id = fbt.fbt_id " + sinceDate + @" 
						GROUP by pcc_pcr_id
				))as pct_average    

                from FarmBinTransaction fbt 
                left outer join fieldDetail fd on fbt_fromId = fd.fld_id and fbt_FromYear = fd.fld_crop_year 
                left outer join CodeCropType c on fbt_CropTypeId = c.cct_id and c.cct_cmp_id = -1 
                left outer join farmContract fc on fbt_toId = fc.fcn_id 
                left outer join FarmBinDetails fb on fbt_fromId = fb.fbn_id 
                left outer join FarmBinDetails fb2 on fbt_toId = fb2.fbn_id 
                where fbt.fbt_FromId = ? and fbt.fbt_FromType = 'Field' and fbt.fbt_FromYear = ? 
                order by fbt.fbt_date desc", FieldId, CropYear);
        }

        /// <summary>
        /// Number of 100-row pages for the same farm and date filter as GetAllByFarmId. For
        /// example, 250 rows gives 2.5, rounded up to 3. Zero matching rows gives 0, not 1. The
        /// value 1 is returned only when the query gives no result row or the parse fails.
        /// </summary>
        public static int GetTotalPageCountForTransactions(int farmId, DateTime startDate, DateTime endDate)
        {
            var totalTransactions = Database.Instance.Query<SqlLiteDataWrapper>("Select count(*) as DecimalVal from FarmBinTransaction where fbt_frm_id = ? and (fbt_Date BETWEEN ? AND ?)", farmId, startDate, endDate);
            if (totalTransactions != null && totalTransactions.Count > 0)
            {
                // Dividing by the decimal 100m keeps the fraction so Math.Ceiling can round a
                // partial page up.
                var val = Math.Ceiling(totalTransactions[0].DecimalVal / 100m);
                int res;
                // A ceiling decimal prints with no fractional part, so parsing its text yields the
                // int. A count whose page number exceeds int range fails the parse and falls
                // through to 1.
                if (Int32.TryParse(val.ToString(), out res))
                    return res;
            }
            return 1;
        }

        #region Properties

        /// <summary>
        /// Row identity and version columns. GetByFieldId selects sys_row_id but not
        /// sys_row_version.
        /// </summary>
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public int fbt_id { get; set; }
        public int fbt_frm_id { get; set; }
        public string fbt_FromType { get; set; }
        public string fbt_FromText { get; set; }
        public int? fbt_FromId { get; set; }
        public int? fbt_FromYear { get; set; }
        public string fbt_ToType { get; set; }
        public string fbt_ToText { get; set; }
        public int? fbt_ToId { get; set; }
        public DateTime? fbt_Date { get; set; }
        /// <summary>
        /// Filled from the substr alias in the queries: the first four characters of fbt_date's
        /// text, read as an int.
        /// </summary>
        public int? fbt_year { get; set; }
        public int? cct_id { get; set; }
        public string cct_name { get; set; }
        public decimal? fbt_Volume { get; set; }
        public decimal? fbt_vol_entered { get; set; }
        public string fbt_vol_entered_units { get; set; }
        public decimal? fbt_net_volume { get; set; }
        public string fbt_net_volume_unit { get; set; }
        public decimal? fbt_net_vol_entered { get; set; }
        public string fbt_net_vol_entered_unit { get; set; }
        /// <summary>
        /// Comes only from CodeCropType rows with cct_cmp_id = -1, so it is null when the crop type
        /// has no such row.
        /// </summary>
        public decimal? cct_bushel_to_tonne { get; set; }
        public string fbt_CropDesc { get; set; }
        public string fbt_CropVariety { get; set; }
        public string fbt_Grade { get; set; }
        public string fbt_generation { get; set; }       
        public string FromFieldName { get; set; }
        public string ToContractName { get; set; }
        public decimal? ToContractVolume { get; set; }
        public string ToContractUnit { get; set; }
        public string ToContractType { get; set; }
        /// <summary>
        /// Boundary file of the source field for the same crop year, taken from GeoFileLayer where
        /// gly_type is 'Boundary' or 'boundary'. GetByFieldId does not join that table, so the
        /// value stays null there.
        /// </summary>
        public string FieldFileName { get; set; }
        /// <summary>
        /// Source bin code, or the bin's description when the code is null or empty; GetByFieldId
        /// does not select it.
        /// </summary>
        public string FromBinCode { get; set; }
        public string FromBinDescription { get; set; }
        public decimal? FromBinInventory { get; set; }
        public decimal? FromBinTotalCapacity { get; set; }
        /// <summary>
        /// Destination bin code, with the same fallback to the description when the code is null or
        /// empty.
        /// </summary>
        public string ToBinCode { get; set; }
        public decimal? ToBinInventory { get; set; }
        public decimal? ToBinTotalCapacity { get; set; }
        /// <summary>
        /// ContractBuyerName and ContractCropDesc are selected only by GetByFieldId.
        /// </summary>
        public string ContractBuyerName { get; set; }
        public string ContractCropDesc { get; set; }
        public decimal? fbt_Moisture { get; set; }
        public string fbt_notes { get; set; }
        public string fbt_lot_number { get; set; }
        public string fbt_Other { get; set; }
        public decimal? fbt_Weight { get; set; }
        public string fbt_ticket_number { get; set; }
        public decimal? fbt_Protein { get; set; }
        public string fbt_truck { get; set; }
        /// <summary>
        /// Taken from the destination bin in every query except the outgoing query of
        /// GetAllByBinId, where it comes from the source bin.
        /// </summary>
        public string fbn_CapacityUnits { get; set; }
        public string fbt_truck_group { get; set; }
        public string fbt_operator { get; set; }
        public int? fbt_fcn_id { get; set; }
        public string fbt_crew { get; set; }
        public decimal? fbt_quantity { get; set; }
        public int? fbt_btu_id { get; set; }
        public decimal? fbt_num_beds { get; set; }
        public bool fbt_locked { get; set; }
        public string fbt_vec_src { get; set; }
        public string fbt_usr { get; set; }
        public string fbt_map_color { get; set; }
        /// <summary>
        /// pct_count and pct_average are filled only by the subqueries in GetByFieldId.
        /// </summary>
        public int pct_count { get; set; }
        public double pct_average { get; set; }
        public int? fbt_num_pallets { get; set; }
        public decimal? fbt_area { get; set; }
        /// <summary>
        /// Selected only by GetByFieldId.
        /// </summary>
        public DateTime? fbt_end_date { get; set; }

        #endregion
    }
}
