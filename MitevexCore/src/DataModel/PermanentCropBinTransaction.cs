/*
 * Records which vines (pct_pcr_id) belong to which bin transaction (pct_fbt_id), one link row per
 * vine. InsertAll gives new links locally allocated negative ids. The static helpers read, count,
 * delete or move links in bulk by transaction id, link id or vine id. A move is done in SQL by
 * rewriting pct_fbt_id and stamping pct_update_utc, either for every link of a transaction or only
 * for chosen vines in one row. Several bulk helpers build their IN lists by joining the ids into
 * the SQL text.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class PermanentCropBinTransaction : IDataModel
	{
		[SQLite.Net.Attributes.PrimaryKeyAttribute]
		public long pct_id { get; set; }
		public long pct_pcr_id { get; set; }
		public int pct_fbt_id { get; set; }
		public System.DateTime pct_insert_utc { get; set; }
		public System.DateTime pct_update_utc { get; set; }
		public System.Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }


		public IDataModel Get(int id)
		{
			return new PermanentCrop ();
		}
		
		public IDataModel Get(long id)
		{
			var res = Database.Instance.Query<PermanentCropBinTransaction>("Select * from PermanentCropBinTransaction where pct_id = ?", id);
			return res[0];
		}

		public static void InsertAll(IList<PermanentCropBinTransaction> items)
		{
			// Ids count down from the value Database supplies, one per item. For example, a batch
			// of three starting at -5 gets -5, -6 and -7.
			var nextNegativeId = Database.Instance.GetNextNegativeId("PermanentCropBinTransaction", "pct_id");
			foreach(var farmBinTransaction in items)
			{
				farmBinTransaction.pct_id = nextNegativeId;
				// Both timestamps share one UtcNow read, and each item gets a fresh sys_row_id
				// before the whole list is inserted in a single call.
				farmBinTransaction.pct_insert_utc = farmBinTransaction.pct_update_utc = DateTime.UtcNow;
				farmBinTransaction.sys_row_id = Guid.NewGuid();
				nextNegativeId--;
			}

			Database.Instance.InsertAll(new List<IDataModel>(items));
		}
		
		public void Insert ()
		{
			Database.Instance.Insert (this);
		}
		
		public void Update ()
		{
			Database.Instance.Update (this);
		}
		
		public void Delete ()
		{
			Database.Instance.Delete (this);
		}
		
		public static List<PermanentCropBinTransaction> GetVinesAddedToTransaction(int binTransactionId)
		{
			var vines = Database.Instance.Query<PermanentCropBinTransaction>("Select * from PermanentCropBinTransaction where pct_fbt_id = ?", binTransactionId);
			// Returns null, not an empty list, when the transaction has no links;
			// GetVinesAddedToTransactions instead passes the query result through.
			return vines != null && vines.Count > 0 ? vines.ToList () : null;
		}
		
		public static void DeleteVinesAddedToTransaction(List<int> binTransactionIds)
		{
			// Transaction ids are joined with commas into the IN clause, so [3, 8] gives in (3,8).
			var query = string.Format("DELETE from PermanentCropBinTransaction where pct_fbt_id in ({0})", string.Join(",", binTransactionIds));
			Database.Instance.Execute(query);
		}
		
		public static void DeleteVinesByIds (List<long> ids)
		{
			// Same IN-list build as above, but it matches the link's own pct_id instead of its
			// transaction.
			var query =  string.Format("DELETE from PermanentCropBinTransaction where pct_id in ({0})", string.Join(",", ids));
			Database.Instance.Execute(query);
		}
		
		public static List<PermanentCropBinTransaction> GetVinesAddedToTransactions(List<int> binTransactionIds)
		{
			var query = string.Format("Select * from PermanentCropBinTransaction where pct_fbt_id in ({0})", string.Join(",", binTransactionIds));
			var vines = Database.Instance.Query<PermanentCropBinTransaction>(query);
			return vines != null ? vines : null;
		}
		
		public static int GetTotalCountByFarmBinTrasactionId(int fbtId)
		{
			// Returns 0 when the count query yields no row.
			var res =  Database.Instance.Query<SqlLiteDataWrapper>("select Count(*) as IntVal FROM PermanentCropBinTransaction WHERE pct_fbt_id = ? ", fbtId);
			
			if(res != null && res.Count > 0)
				return res[0].IntVal;
			
			return 0;
		}
		
		public static PermanentCropBinTransaction GetByPermanentCropIdAndFarmBinTransactionId (long permanentCropId, int farmBinTransactionId)
		{
			// When no link exists, a blank object with pct_id 0 is returned rather than null.
			var vines = Database.Instance.Query<PermanentCropBinTransaction>("Select * from PermanentCropBinTransaction where pct_fbt_id = ? and pct_pcr_id = ?", farmBinTransactionId, permanentCropId);
			
			if (vines != null && vines.Count > 0) 
				return vines[0];
			
			return new PermanentCropBinTransaction ();
		}
		
		public static List<PermanentCropBinTransaction> GetByPermanentCropIdsAndFarmBinTransactionId (List<long> permanentCropIds, int farmBinTransactionId)
		{
			// The vine ids are joined into the IN list while the transaction id stays a bound
			// parameter. Example: [12, 15] with transaction 4 returns the links of vines 12 and 15
			// in transaction 4; with no match the result is an empty list.
			string ids = string.Join(", ", permanentCropIds.ToArray());
			string pctQuery = string.Format("Select * from PermanentCropBinTransaction where pct_fbt_id = ? and pct_pcr_id in ({0})", ids);
			var vines = Database.Instance.Query<PermanentCropBinTransaction>(pctQuery, farmBinTransactionId);
			
			if (vines != null && vines.Any())
				return vines;
			
			return new List<PermanentCropBinTransaction> ();
		}
		
		public static void UpdateTransactions(int fbtId, int toFbtId) 
		{
			string query = "UPDATE PermanentCropBinTransaction SET pct_fbt_id = ?, pct_update_utc = ? WHERE pct_fbt_id = ?";
			// The arguments follow the placeholder order: the new transaction id, the timestamp,
			// then the old transaction id.
			Database.Instance.Execute(query, toFbtId, DateTime.UtcNow, fbtId);
		}
		
		public static void UpdateTransactionsWithRowIdAndPermanentCropIds(int fbtId, int toFbtId, int rowId, List<long> pcrIds)
		{
			string strPermanentCropIds = string.Join(", ", pcrIds.ToArray());
			// The subquery narrows the move to links of fbtId whose vine has pcr_row equal to
			// rowId and appears in pcrIds. Example: with pcrIds [5, 6] and row 2, only those of
			// the two vines lying in row 2 move.
			string query = string.Format("UPDATE PermanentCropBinTransaction SET pct_fbt_id = ?, pct_update_utc = ? where pct_id in ( SELECT pct_id from PermanentCropBinTransaction Join PermanentCrop on pct_pcr_id = pcr_id where pct_fbt_id = ? and pcr_row = ? and pcr_id in ({0}))", strPermanentCropIds);
			Database.Instance.Execute(query, toFbtId, DateTime.UtcNow, fbtId, rowId);
		}
	}
}
