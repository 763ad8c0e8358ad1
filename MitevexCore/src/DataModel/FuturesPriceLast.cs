/*
 * Resolves a root futures symbol to its nearest upcoming contract month and attaches the last and
 * previous prices stored for that contract. GetBySymbol reads FuturesMonth joined to FuturesSymbol
 * into this class and builds both contract symbols from the month code and the year. It then looks
 * up FuturesPrice with the short symbol. Get returns null for every id.
 */
using System.Collections.Generic;
using SQLite.Net.Attributes;
using Newtonsoft.Json;

using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;


namespace Mitevex.Core.DataModel  {
	public class FuturesPriceLast {
		public string fum_symbol { get; set; }
		public int? futuresYear { get; set; }
		public int? fum_month { get; set; }
		public int? fut_csu_id { get; set; }
		public string fut_symbol { get; set; }
		public decimal? fup_last { get; set; }
		public decimal? fup_previous { get; set; }
		public string longSymbol { get; set; }
		public string futureSymbol { get; set; }
		
		public FuturesPriceLast () {
		}

		public IDataModel Get(int id) {
			return (null);
		}

		public static FuturesPriceLast GetBySymbol(string symbol) {
			// The ORDER BY ranks months by how far they lie ahead of the current month, and
			// futuresYear moves to next year for months already past. With a current month of 5,
			// month 7 ranks 2 with this year, and month 3 ranks 10 with next year.
			List<FuturesPriceLast> futuresPrices = Database.Instance.Query<FuturesPriceLast>
				(
					@"SELECT fum_symbol, fum_month, fut_symbol, fut_csu_id, CASE WHEN fum_month < strftime('%m',(date('now'))) then strftime('%Y',(date('now')))+1 ELSE strftime('%Y',(date('now'))) END as futuresYear 
                FROM FuturesMonth 
                JOIN FuturesSymbol on fum_fut_id = fut_id
                WHERE fut_symbol = ?
                ORDER BY CASE WHEN fum_month <= strftime('%m',(date('now'))) then fum_month + 12 - strftime('%m',(date('now'))) ELSE fum_month-strftime('%m',(date('now'))) END  Limit 1", symbol
				);
			if (futuresPrices.Count > 0) {
				// A futuresYear of 2031 gives lastYear "31", so symbol "AB" with month code "C"
				// and month 7 gives futureSymbol "ABC1" and longSymbol "ABC2031 (7 '2031)".
				string lastYear = futuresPrices[0].futuresYear.ToString().Substring(2,2);
				futuresPrices[0].futureSymbol = symbol + futuresPrices[0].fum_symbol + lastYear.Substring(1, 1);
				futuresPrices[0].longSymbol = futuresPrices[0].fut_symbol + futuresPrices[0].fum_symbol + futuresPrices[0].futuresYear.ToString() 
					+ " (" + futuresPrices[0].fum_month.ToString() + " '" + futuresPrices[0].futuresYear.ToString() + ")";

				if (!string.IsNullOrEmpty(futuresPrices[0].futureSymbol)) {
					var futuresPriceLastResults = Database.Instance.Query<FuturesPriceLast>(@"SELECT fup_last, fup_previous FROM FuturesPrice WHERE fup_symbol = ?", futuresPrices[0].futureSymbol);
	
					// Without a matching price row, fup_last and fup_previous stay null on the
					// returned object.
					if (futuresPriceLastResults != null && futuresPriceLastResults.Count > 0) {
	                    futuresPrices[0].fup_last = futuresPriceLastResults[0].fup_last;
	                    futuresPrices[0].fup_previous = futuresPriceLastResults[0].fup_previous;
					}
				}

				return futuresPrices[0];
			}
			return (null);
			
		}
	}
}
