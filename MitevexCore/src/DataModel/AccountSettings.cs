/*
 * Maps one row of the AccountSettings table, holding a nullable metric flag for each kind of
 * measurement for an account. Rows are read and written through the shared Database.Instance
 * connection.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class AccountSettings : IDataModel
	{
		#region Members .........................................................................................................

		[PrimaryKey] public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		public int AccountId { get; set; }
		
		public bool? AreaMetric {get;set;}
		public bool? DistanceMetric {get; set;}
		public bool? SpeedMetric {get;set;}
		public bool? WeightMetric {get;set;}
		public bool? VolumeMetric {get;set;}
		public bool? TemperatureMetric { get; set;}
		public bool? PressureMetric { get; set; }
		public bool? DepthMetric { get; set; }
		#endregion

		#region CRUD Operations .............................................................................
		public IDataModel Get(int id)
		{
			// Looks up by AccountId rather than the sys_row_id primary key, so the first row for
			// that account is returned, or null when there is none.
			var query = Database.Instance.Query<AccountSettings>("Select * from AccountSettings where AccountId = ?", id);
			if (query != null && query.Count > 0)
			{
				return query[0];
			}

			return null;
		}
		
		public void Insert()
		{	
			Database.Instance.Insert(this);
		}
		
		/// <summary>
		/// Update and Delete match the stored row by its sys_row_id primary key.
		/// </summary>
		public void Update()
		{
			Database.Instance.Update(this);
		}
		
		public void Delete()
		{
			Database.Instance.Delete(this);
		}
		#endregion
	}
}
