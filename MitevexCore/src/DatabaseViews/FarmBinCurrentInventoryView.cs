/*
 * Builds the SQL text that creates a view reporting, per bin and farm, the current stored volume,
 * volume-weighted moisture and protein, and crop details. Outflows from a bin and inflows into it
 * are stacked with UNION ALL and summed per bin and farm from the bin's latest RESET date on. The
 * totals are then joined to a most-recent inbound transaction to get crop type, description,
 * variety, grade and generation. The property only returns the text; the caller runs it against
 * the database.
 */
namespace Mitevex.Core.DatabaseViews
{
    public static class FarmBinCurrentInventoryView
    {
        public static string ViewCreateString
        {
            // The reset cutoff is the latest RESET-to-Bin date per bin and farm. Because the test
            // is >=, the reset row itself counts as inflow, and a bin with no reset falls back to
            // an early date so its whole history is summed. For example, a reset bringing in 200
            // and a later shipment of 50 gives 200 - 50 = 150. When a bin has no inflow the
            // averages are 0 instead of dividing by zero. Crop fields are joined on bin id alone,
            // with no farm or reset limit. The LEFT JOIN leaves them null when nothing matches,
            // and a null bin id is reported as 0.
            get
            {
                // Volume per bin and farm counted from the bin's latest RESET onward. Moisture and
                // protein are volume-weighted: 100 in at 14 and 50 in at 20 give (1400 + 1000) /
                // 150 = 16. Outflows add volume but no moisture or protein.
                return @" CREATE VIEW FarmBinCurrentInventoryView
                        as

                        SELECT IfNull(fbt_fbn_id,0) as fbn_id, binTrans.fbt_frm_id as fbt_frm_id,
		                    current_volume, 
		                    average_moisture,
		                    average_protein,
		                    fbt_CropTypeId as crop_type_id,
		                    fbt_CropDesc as crop_desc,
		                    fbt_CropVariety as crop_variety,
		                    fbt_Grade as crop_grade,
							fbt_generation as crop_generation
	                FROM 
	                (
		                SELECT fbt_fbn_id, fbt_frm_id,
		                SUM(volume) as current_volume,
		                CASE WHEN SUM(in_volume) = 0 THEN 0 ELSE SUM(moisture) / SUM(in_volume) END as average_moisture,
		                CASE WHEN SUM(in_volume) = 0 THEN 0 ELSE SUM(protein) / SUM(in_volume) END as average_protein
		                FROM 
		                (		  
			                SELECT fbt_volume * -1 as volume, 
			                fbt_FromId as fbt_fbn_id, a.fbt_frm_id,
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

			                SELECT fbt_Volume volume, 
			                fbt_ToId, a.fbt_frm_id,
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
		                GROUP BY fbt_fbn_id, fbt_frm_id
	                ) binTrans	
	                LEFT JOIN 
						(SELECT 
							FarmBinTransaction.*
						FROM		
							(SELECT
								fbt_id, fbt_ToId, MAX(fbt_Date) as fbt_Date
							FROM
								FarmBinTransaction
							WHERE 
								fbt_ToType = 'Bin'
							GROUP BY
								fbt_ToId) AS most_recent_transactions
						INNER JOIN
							FarmBinTransaction
						ON
							FarmBinTransaction.fbt_id = most_recent_transactions.fbt_id AND
							FarmBinTransaction.fbt_ToId = most_recent_transactions.fbt_ToId) AS FarmBinRecentTransaction
					ON 
					    binTrans.fbt_fbn_id = FarmBinRecentTransaction.fbt_ToId";
            }
        }
    }
}
