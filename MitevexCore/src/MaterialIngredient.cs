/*
 * Maps MaterialIngredient rows, each linking a material to an ingredient material with a quantity,
 * and reads and writes them through the shared Database instance. Insert, Update and Delete act on
 * the current instance. The list lookups never return null; they return an empty list when no row
 * matches.
 */
using System;
using SQLite.Net.Attributes;
using Mitevex.Core.DataModel;
using System.Collections.Generic;

namespace Mitevex.Core
{
	/// <summary>
	/// Material ingredient.
	/// </summary>
	public class MaterialIngredient : IDataModel
	{
		[PrimaryKey]
        public long ID { get; set; }
        public long MaterialID { get; set; }
        public long IngredientMaterialID { get; set; }

        public DateTime InsertUTC { get; set; }
		public DateTime UpdateUTC { get; set; }

		public int frm_id { get; set; }
		public long OrgID { get; set; }
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
        public double Quantity { get; set; }

        public MaterialIngredient ()
		{
		}

		/// <summary>
		/// Runs a parameterised query by ID and returns the first row, or null when none matches.
		/// </summary>
		public IDataModel Get(int Id)
		{
			var x = Database.Instance.Query<MaterialIngredient>("Select * from MaterialIngredient where ID = ?", Id);
			if (x.Count > 0)
			{
				return x[0];
			}
			return null;
		}

		/// <summary>
		/// Finds the rows whose ingredient is the given material, that is, every material that uses
		/// it as an ingredient.
		/// </summary>
		public static List<MaterialIngredient> GetAssociatedBlends(long id)
		{
			var x = Database.Instance.Query<MaterialIngredient>("Select * from MaterialIngredient where IngredientMaterialID = ?", id);
			if (x.Count > 0)
			{
				return x;
			}
			return new List<MaterialIngredient>();
		}

		public static List<MaterialIngredient> GetAllBlends(int farmId, List<long> materials)
		{
			// The IDs are joined with commas and spliced into the IN clause as text, so [3, 7]
			// gives "in (3,7)". Only the farm id is a bound parameter.
			string materialIds = String.Join(",", materials);
			var x = Database.Instance.Query<MaterialIngredient>("Select * from MaterialIngredient where frm_id = ? and IngredientMaterialID in (" + materialIds + ")", farmId);
			if (x.Count > 0)
			{
				return x;
			}
			return new List<MaterialIngredient>();
		}

		public void Insert()
		{
			Database.Instance.Insert(this);
		}

		/// <summary>
		/// Update database entry for the current DataModelObject instance
		/// </summary>
		public void Update()
		{
			Database.Instance.Update(this);

		}

		/// <summary>
		/// Delete database entry for the current DataModelObject instance
		/// </summary>
		public void Delete()
		{
			Database.Instance.Delete(this);
		}
	}
}
