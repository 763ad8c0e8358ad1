/*
 * Supplies the SQL that creates a view totalling bin transaction volumes delivered to each
 * contract. Missing volumes count as zero. For the net total, each row falls back to its gross
 * volume when its net volume is missing.
 */
namespace Mitevex.Core.DatabaseViews
{
    public static class FarmContractCurrentDeliveredView
    {
        public static string ViewCreateString
        {
            get
            {
                return @"create view FarmContractCurrentDeliveredView
                        as

                        SELECT fbt_toid as fcn_id, 
	                        SUM(IFNULL(fbt_volume,0)) AS current_delivered,
	                        SUM(COALESCE(fbt_net_volume, fbt_volume, 0)) AS current_net_delivered
                          FROM FarmBinTransaction 
                         WHERE fbt_totype = 'Contract' 
                         GROUP BY fbt_toid";
            }
        }
    }
}
