/*
 * Builds the SQL text for a view giving current volume, volume-weighted moisture and protein, and
 * crop details per bin and lot number. Negated bin outflows and bin inflows are unioned, kept only
 * from the bin's latest RESET date on, and grouped by bin and lot. Each group is then matched to
 * its newest inbound transaction for crop type, description and variety.
 */
namespace Mitevex.Core.DatabaseViews
{
    public static class FarmBinCurrentLotInventoryView
    {
        /// <summary>
        /// Outflows carry 0 moisture and protein. So 100 in at 12 followed by 40 out gives a volume
        /// of 60, and moisture stays at 1200 / 100 = 12.
        /// </summary>
        public static string ViewCreateString
        {
            // The reset cutoff is grouped by bin only, so one reset ends the history of every lot
            // and farm in that bin. Lot is grouped but not returned, so a bin can yield several
            // rows, one per lot. A plain = never matches two nulls, which is why the paired
            // is-null tests are needed to keep null-lot rows together. The WHERE against the
            // subquery's newest fbt_id keeps one crop row per group. It drops any group that has
            // no inbound transaction for that bin and lot, such as a lot seen only in outflows.
            get
            {
                // Like the bin inventory view but split per lot number, with a null lot treated as
                // its own lot. It does not partition by farm.
                return @" CREATE VIEW FarmBinCurrentLotInventoryView
                        as

                        SELECT IfNull(fbt_fbn_id,0) as fbn_id,
		                    current_volume, 
		                    average_moisture,
		                    average_protein,
		                    fbt_CropTypeId as crop_type_id,
		                    fbt_CropDesc as crop_desc,
		                    fbt_CropVariety as crop_variety
	                FROM 
	                (
		                SELECT fbt_fbn_id, 
						trans.fbt_lot_number,
		                SUM(volume) as current_volume,
		                CASE WHEN SUM(in_volume) = 0 THEN 0 ELSE SUM(moisture) / SUM(in_volume) END as average_moisture,
		                CASE WHEN SUM(in_volume) = 0 THEN 0 ELSE SUM(protein) / SUM(in_volume) END as average_protein
		                FROM 
		                (		  
			                SELECT fbt_volume * -1 as volume, 
							fbt_lot_number,
			                fbt_FromId as fbt_fbn_id, 
			                0 as moisture, 
			                0 as protein,
			                0 as in_volume
			                  FROM FarmBinTransaction a
			                  LEFT JOIN (SELECT fbt_ToId as fbn_id, 
			                        MAX(fbt_Date) as fbt_Date
		                          FROM FarmBinTransaction 
		                         WHERE fbt_FromType = 'RESET' and fbt_ToType = 'Bin'
		                         GROUP BY fbt_ToId ) b on a.fbt_FromId = b.fbn_id
			                 WHERE a.fbt_Date >= ifnull(b.fbt_Date, '1900-01-01') 
			                   AND a.fbt_FromType = 'Bin'

			                UNION ALL

			                SELECT fbt_Volume volume, 
							fbt_lot_number,
			                fbt_ToId,
			                ifnull(fbt_Moisture * fbt_Volume,0),
			                ifnull(fbt_Protein * fbt_Volume,0),
			                fbt_Volume
		                      FROM FarmBinTransaction a
			                  LEFT JOIN (SELECT fbt_ToId as fbn_id, 
			                    MAX(fbt_Date) as fbt_Date
		                      FROM FarmBinTransaction 
		                     WHERE fbt_FromType = 'RESET' and fbt_ToType = 'Bin'
		                     GROUP BY fbt_ToId) b on a.fbt_ToId = b.fbn_id
			                 WHERE a.fbt_Date >= ifnull(b.fbt_Date, '1900-01-01') 
			                   AND a.fbt_ToType = 'Bin'
		                ) trans
		                GROUP BY fbt_fbn_id, fbt_lot_number		
	                ) binTrans	
	                LEFT JOIN FarmBinTransaction binCrop on binTrans.fbt_fbn_id = binCrop.fbt_ToId and binCrop.fbt_ToType = 'Bin'
						and (binCrop.fbt_lot_number = binTrans.fbt_lot_number or (binCrop.fbt_lot_number is null and binTrans.fbt_lot_number is null))
                    WHERE binCrop.fbt_id = 
                    (
                    SELECT fbt_id
                    FROM FarmBinTransaction a
                    WHERE a.fbt_ToId = binTrans.fbt_fbn_id and a.fbt_ToType = 'Bin'
						and (a.fbt_lot_number = binTrans.fbt_lot_number or (binTrans.fbt_lot_number is null and a.fbt_lot_number is null))
                    ORDER BY a.fbt_Date DESC
                    LIMIT 1
                    )";
            }
        }
    }
}
