/*
 * Maps actions recorded against a field report (fra_frp_id), optionally tied to an answer by the
 * nullable fra_fqa_id, with a nullable completion date. Rows are read and written through
 * Database.Instance, keyed by sys_row_id.
 */
using System;
using SQLite.Net.Attributes;
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
	public class FieldReportAction : IDataModel
	{
		[PrimaryKey]
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		public int fra_id { get; set;}
		public int fra_frp_id { get; set;}
		public int? fra_fqa_id { get; set; }
		public string fra_description { get; set;}
		public DateTime? fra_completed_date { get; set;}


		public FieldReportAction()
		{
		}

		public IDataModel Get(int id)
		{
			// A missing fra_id makes the [0] index throw.
			return Database.Instance.Query<FieldReportAction>(@"select * from FieldReportAction where fra_id = ?", id)[0];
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

		public static List<FieldReportAction> GetByFieldReportId(int fieldReportId) 
		{
			return Database.Instance.Query<FieldReportAction>("Select * from FieldReportAction where fra_frp_id = ?", fieldReportId);
		}

		public static List<FieldReportAction> GetByQuestionAnswerIdAndFieldReportId(int answerId, int fieldReportId)
		{
			// Arguments are bound in SQL order, report id before answer id, which reverses the
			// method's parameter order. A row whose fra_fqa_id is null never matches.
			return Database.Instance.Query<FieldReportAction>("Select * from FieldReportAction where fra_frp_id = ? and fra_fqa_id = ?", fieldReportId, answerId);
		}
	}
}
