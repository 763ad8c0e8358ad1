/*
 * Links a material form to a unit of measure and flags whether the unit is used for purchase, for
 * application, or both; each link row is keyed by sys_row_id and written with insert, update and
 * delete.
 */
using System;
using SQLite.Net.Attributes;
namespace Mitevex.Core.DataModel
{
	public class MaterialFormUnitOfMeasure : IDataModel
	{

		public int MaterialFormID { get; set; }
		public int UnitOfMeasureID { get; set; }
		public bool PurchaseUofM { get; set; }
		public bool AppliedUofM{ get; set; }
		[PrimaryKey]
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		public MaterialFormUnitOfMeasure ()
		{
		}

		public IDataModel Get (int id)
		{
			return null;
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
	}
}
