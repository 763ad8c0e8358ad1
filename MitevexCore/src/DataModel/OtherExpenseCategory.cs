/*
 * Maps a farm's expense categories and looks them up by id, or by farm, type and an optional
 * expense type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using SQLite.Net.Interop;
using Newtonsoft.Json.Linq;

namespace Mitevex.Core.DataModel
{
	public class OtherExpenseCategory : IDataModel
	{
		[PrimaryKey]
		public int oec_id { get; set; }
		public int oec_frm_id { get; set; }
		public int oec_type { get; set; }
		public string oec_name { get; set; }
		public string oec_expense_type { get; set; }
		public Guid sys_row_id { get; set; }
		public Byte[] sys_row_version { get; set; }

		public OtherExpenseCategory()
		{
		}

		public IDataModel Get(int Id)
		{
			var operations = Database.Instance.Query<OtherExpenseCategory>("Select * from OtherExpenseCategory where oec_id = ?", Id);
			// The null-conditional test returns null both when the query yields null and when no
			// row matches.
			if(operations?.Count > 0)
			{
				return operations[0];
			}
			return null;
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

		public static List<OtherExpenseCategory> GetByFarmIdAndTypes(int frmId,int type, string expense_type)
		{
			// A null or empty expense_type drops that filter, so every category of the farm and
			// type is returned; both branches sort by oec_name.
			if(!string.IsNullOrEmpty(expense_type))
			{
				return Database.Instance.Query<OtherExpenseCategory>("Select * from OtherExpenseCategory where oec_frm_id = ? and oec_type = ? and oec_expense_type = ? order by oec_name", frmId, type, expense_type).ToList();
			}
			return Database.Instance.Query<OtherExpenseCategory>("Select * from OtherExpenseCategory where oec_frm_id = ? and oec_type = ? order by oec_name", frmId, type).ToList();
		}
		}
	}
