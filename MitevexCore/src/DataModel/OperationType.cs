/*
 * Maps operation types and splits them into standard and display lists by the Filter column, which
 * holds an OperationTypeFilter value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using SQLite.Net.Attributes;
using SQLite.Net.Interop;

namespace Mitevex.Core.DataModel
{
	public class OperationType : IDataModel
	{
		/// <summary>
		/// Integer copies of WorkOrderOperationType members, usable where a constant int is
		/// required.
		/// </summary>
		public const int Harvest = (int)WorkOrderOperationType.HARVESTING;
		public const int ApplyWater = (int)WorkOrderOperationType.IRRIGATING;
		public const int OtherDirectCost = (int)WorkOrderOperationType.OTHER;
		public const int ImportSoilSamples = 13;

		/// <summary>
		/// Values run 0 None, 1 Standard, 2 Display, 3 Both.
		/// </summary>
		public enum OperationTypeFilter
		{
			None,
			Standard,
			Display,
			Both
		};
		[PrimaryKey]
		public int ID { get; set; }
		public string Name { get; set; }
		public string IconURL { get; set; }
		public int Filter { get; set; }
		public Guid sys_row_id { get; set; }
		public Byte[] sys_row_version { get; set; }

		public IDataModel Get(int id)
		{
			return Database.Instance.Query<OperationType>("select * from OperationType where ID = ?",id)[0];
		}

		/// <summary>
		/// Excludes only Display, so None, Standard and Both rows count as standard.
		/// </summary>
		public static List<OperationType> GetAllStandardOperationTypes()
		{
			return Database.Instance.Query<OperationType>("select * from OperationType where Filter != ?",OperationTypeFilter.Display);
		}

		/// <summary>
		/// Excludes only Standard, so None, Display and Both rows are returned, sorted by Name.
		/// </summary>
		public static List<OperationType> GetAllDisplayOperationTypes()
		{
			return Database.Instance.Query<OperationType>("select * from OperationType where Filter != ? order by Name", OperationTypeFilter.Standard);
		}

		static public OperationType GetById(int id)
		{
			var operationsList = Database.Instance.Query<OperationType>("Select * from OperationType where ID = ?", id);
			if (operationsList.Count > 0)
			{
				return operationsList[0];
			}
			return null;
		}

		static public OperationType GetByName(string name)
		{
			// COLLATE NOCASE makes the match ignore ASCII letter case; the first match or null is
			// returned.
			var operationsList = Database.Instance.Query<OperationType>("Select * from OperationType where Name = ? COLLATE NOCASE", name);
			if (operationsList.Count > 0)
			{
				return operationsList[0];
			}
			return null;
		}

		public void Insert()
		{
		}

		public void Update()
		{
		}

		public void Delete()
		{
		}

	}
}
