/*
 * Read-only projection of collection-form answers joined with their form type and the
 * permanent-crop link; it is filled straight from SQL queries and has no insert or update path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using SQLite.Net;
using Mitevex.Core.Util;


namespace Mitevex.Core.DataModel
{
	public class CollectionFormAnswerLight
	{
		public long cfa_id { get; set; }
		public int cfo_cft_id { get; set; }
		public long cfa_cfo_id { get; set; }
		public long cfa_cqu_id { get; set; }
		public long? cfa_cqo_id { get; set; }
		public double? cfa_answer_number { get; set; }
		public string cfa_answer_unit { get; set; }
		public string cfa_answer_text { get; set; }
		public DateTime? cfa_answer_date { get; set; }
		public long? cfa_answer_id { get; set; }
		public long pcc_id { get; set; }
		public DateTime cfa_insert_utc { get; set; }
		public DateTime cfa_update_utc { get; set; }

		/// <summary>
		/// Returns one row per answer for every unexpired form of the given type that is linked to
		/// the crop. A linked form with no answers still yields a row, with empty answer columns.
		/// The condition on pcc_pcr_id keeps only forms that have a crop link. Arguments bind in
		/// placeholder order: formTypeId, then permanentCropId.
		/// </summary>
		public static List<CollectionFormAnswerLight> GetAnswersByCropId(long permanentCropId, int formTypeId)
		{
			var query = @"select cfa.*, cfo_cft_id, pcc_id from CollectionForm cf
	            left join PermanentCropCollectionForm pcc on pcc.pcc_cfo_id = cf.cfo_id
	            left join CollectionFormAnswer cfa on cfa.cfa_cfo_id = cf.cfo_id
	            where cf.cfo_cft_id = ? and cf.cfo_date_expiry is null and pcc.pcc_pcr_id = ?";

			return Database.Instance.Query<CollectionFormAnswerLight>( query, formTypeId, permanentCropId );
		}

		/// <summary>
		/// Same as GetAnswersByCropId, narrowed to one form; the third placeholder takes formId.
		/// </summary>
		public static List<CollectionFormAnswerLight> GetAnswersByCropIdAndFormId(long permanentCropId, long formId, int formTypeId)
		{
			var query = @"select cfa.*, cfo_cft_id, pcc_id from CollectionForm cf
	            left join PermanentCropCollectionForm pcc on pcc.pcc_cfo_id = cf.cfo_id
	            left join CollectionFormAnswer cfa on cfa.cfa_cfo_id = cf.cfo_id
	            where cf.cfo_cft_id = ? and cf.cfo_date_expiry is null and pcc.pcc_pcr_id = ? and cfo_id = ?";

			return Database.Instance.Query<CollectionFormAnswerLight>( query, formTypeId, permanentCropId, formId );
		}
	}
}
