/*
 * Maps a farm's operator groups and finds them by id, by farm, or by farm contact through the
 * ContactOperatorGroup link table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using SQLite.Net.Interop;
using Newtonsoft.Json.Linq;

namespace Mitevex.Core.DataModel
{
	public class OperatorGroup : IDataModel
	{
		[PrimaryKey]
		public int fog_id { get; set; }
		public int fog_frm_id { get; set; }
		public string fog_name { get; set; }
		public DateTime fog_insert_utc { get; set; }
		public DateTime fog_update_utc { get; set; }
		public Guid sys_row_id { get; set; }
		public Byte[] sys_row_version { get; set; }

		/// <summary>
		/// Returns null when no group has the id.
		/// </summary>
		public IDataModel Get(int id)
		{
			var operatorGroup = Database.Instance.Query<OperatorGroup>("Select * from OperatorGroup where fog_id = ?", id);
			if(operatorGroup.Count > 0)
			{
				return operatorGroup[0];
			}
			return null;
		}

		static public List<OperatorGroup> GetAllGroupsByFarmId(int farmId)
		{
			// Ordered by fog_id, so the list order stays the same between calls.
			return Database.Instance.Query<OperatorGroup>("Select * from OperatorGroup where fog_frm_id = ? order by fog_id", farmId);
		}

		static public List<OperatorGroup> GetGroupByFarmContactId(int farmContactId)
		{
			// The inner join gives one row per link, so a contact linked to several groups gets
			// each of them.
			var operatorGroup = Database.Instance.Query<OperatorGroup>(
                                                @"select * from OperatorGroup og
                                                            inner join ContactOperatorGroup cog on og.fog_id = cog.cog_fog_id
                                                            where cog.cog_fcn_id = ?",farmContactId);
			return operatorGroup;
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
		}
	}
