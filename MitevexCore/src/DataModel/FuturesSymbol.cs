/*
 * Maps one row of the FuturesSymbol table to an object and wraps its reads and writes, each as a
 * call on Database.Instance. The reads put their arguments into ? placeholders in the SQL, while
 * Insert, Update and Delete pass the current object itself.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class FuturesSymbol : IDataModel
	{
        /// <summary>
        /// SQLite.Net treats sys_row_id as the table key, so fut_id, which Get filters on, is an
        /// ordinary column here.
        /// </summary>
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fut_id { get; set; }
		public string fut_symbol { get; set; }
		public int? fut_datafeed_cents { get; set; }
        public int? fut_csu_id { get; set; }
        public string fut_description { get; set; }
        
        public FuturesSymbol()
		{
		}

		public FuturesSymbol(int fut_id, string fut_symbol, int? fut_datafeed_cents)
		{
			this.fut_id = fut_id;
			this.fut_symbol = fut_symbol;
			this.fut_datafeed_cents = fut_datafeed_cents;
		}

		public IDataModel Get(int id)
		{
			List<FuturesSymbol> model = Database.Instance.Query<FuturesSymbol>("Select * from FuturesSymbol where fut_id = ?", id);
			// An id with no row yields an empty list, and indexing it then throws
			// ArgumentOutOfRangeException instead of returning null.
			return model[0];
		}

		public static List<FuturesSymbol> GetAll()
		{
			return Database.Instance.Query<FuturesSymbol>("Select * from FuturesSymbol");
		}
        
		public static FuturesSymbol GetBySymbol(string symbol)
		{
			List<FuturesSymbol> model = Database.Instance.Query<FuturesSymbol>("Select * from FuturesSymbol where fut_symbol = ?", symbol);
			if (model.Count > 0)
			{
				return model[0];
			}
			else
			{
				return null;
			}
		}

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

		public String ToString()
		{
			return String.Format("fut_id = {0}, fut_symbol = {1}, fut_datafeed_cents = {2} ", fut_id, fut_symbol, fut_datafeed_cents);
		}
	}
}
