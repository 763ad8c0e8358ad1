/*
 * Maps one field boundary row to the local SQLite table reached through Database.Instance. Rows
 * can be looked up by primary key or by CfFieldId, and inserted, updated or deleted. When a sync
 * changes the row, DataUpdatedBySync removes the cached boundary thumbnail for that field so the
 * stale image is not kept.
 */
using System;
using System.Collections.Generic;
using SQLite.Net;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
	public class Boundary : IDataModel, IHandleSyncUpdate
	{
		[PrimaryKey] //this is the boundary id
		public long Id { get; set; }

		public long frm_id { get; set; }

		public long FrmId
		{
			get { return this.frm_id; }
		}

		public int? FieldId { get; set; }

		public int? CropYear { get; set; }

		public long? CfFieldId{ get; set; }

		public long CfOrgId { get; set; }

		public string Geography {get; set;}

		public Guid sys_row_id {get; set;}

		public byte[] sys_row_version { get; set; }

		/// <summary>
		/// Both Get overloads run the same query and return the first matching row, or null when
		/// the id has no row.
		/// </summary>
		public IDataModel Get(int id)
		{
			var result = Database.Instance.Query<Boundary>("Select * from Boundary where Id = ?", id);

			if (result.Count > 0)
			{
				return result[0];
			}
			else
			{
				return null;
			}
		}

		public IDataModel Get(long id)
		{
			var result = Database.Instance.Query<Boundary>("Select * from Boundary where Id = ?", id);

			if (result.Count > 0)
			{
				return result[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the by cf field identifier.
		/// </summary>
		/// <returns>The by cf field identifier.</returns>
		/// <param name="id">Identifier.</param>
		public static List<Boundary> GetByCfFieldId(long? id)
		{
			// A null id returns null without querying, while an id with no rows yields an empty
			// list, so callers must handle both.
			if (id == null)
				return null;
			return Database.Instance.Query<Boundary>("Select * from Boundary where CfFieldId = ?", 
				id.Value);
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

		/// <summary>
		/// frm_id and CfFieldId are narrowed to int for the path lookup, and a null CfFieldId is
		/// passed as 0. Nothing is deleted when the path comes back null.
		/// </summary>
		public void DataUpdatedBySync() 
		{
			//the boundary changed, so delete the cached boundary thumbnail of this field
			string filePath = ThumbnailUtil.GetFieldBoundaryThumbnailPath((int)frm_id, (int)(this.CfFieldId.GetValueOrDefault()));

			if (filePath != null)
			{
				ServiceLocator.Resolve<IStorageDocumentManager>().DeleteFile(filePath);
			}
		}
	}
}
