/*
 * Maps the ActualApplicationProduct table, whose rows link through aap_spa_id to a soil placement
 * and carry rate, price, density and impregnation columns. Static helpers fetch the first or all
 * rows for a placement, or the whole table. Instance methods read one row by aap_id and pass
 * inserts, updates and deletes to Database.Instance. ToString prints every column on one line.
 */
using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class ActualApplicationProduct : IDataModel
	{
		#region Properties ......................................................................................................
		[PrimaryKey]
		public int aap_id { get; set; }
		public int? aap_spa_id { get; set; }
		public int? aap_prd_id { get; set; }
		public double? aap_rate { get; set; }
		public decimal? aap_price { get; set; }
		public string aap_price_unit { get; set; }
		public decimal? aap_density { get; set; }
		public bool? aap_impregnated { get; set; }
		public int? aap_imp_aap_id { get; set; }
		public decimal? aap_imp_rate { get; set; }
		public string aap_imp_unit { get; set; }
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		#endregion

		#region Constructor .....................................................................................................
		public ActualApplicationProduct()
		{

		}
		#endregion

		#region CRUD Operations .............................................................................
		public IDataModel Get(int id)
		{
            return Database.Instance.Query<ActualApplicationProduct>("Select * from ActualApplicationProduct where aap_id = ?", id)[0];
		}
		
        public static ActualApplicationProduct GetFirstBySoilPlacementId(int spId)
        {
            // Several rows may share a placement id, but only the first one returned is kept; null
            // comes back when there are none.
            var query = Database.Instance.Query<ActualApplicationProduct>("Select * from ActualApplicationProduct where aap_spa_id = ?", spId);
            if (query != null && query.Count > 0)
            {
                return query[0];
            }
            return null;
        }

        public static List<ActualApplicationProduct> GetAllBySoilPlacementId(int spId)
        {
            // Unlike GetFirstBySoilPlacementId, the query result is passed back as is, with no
            // null or empty handling.
            return Database.Instance.Query<ActualApplicationProduct>("Select * from ActualApplicationProduct where aap_spa_id = ?", spId);
        }

        public static List<ActualApplicationProduct> GetAll()
        {
            // An empty table yields null rather than an empty list, so callers must check for null
            // before iterating.
            var query = Database.Instance.Query<ActualApplicationProduct>("Select * from ActualApplicationProduct");
            if (query != null && query.Count > 0)
            {
                return query;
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
		#endregion

        /// <summary>
        /// Renders each column as a "name = value" pair, joined by commas. Nullable columns with no
        /// value print as empty text.
        /// </summary>
        public string ToString()
        {
            return
                $"aap_id = {aap_id}, aap_spa_id = {aap_spa_id}, aap_prd_id = {aap_prd_id}, aap_rate = {aap_rate}, aap_price = {aap_price}, aap_density = {aap_density}, aap_impregnated = {aap_impregnated}, aap_imp_aap_id = {aap_imp_aap_id}, aap_imp_rate = {aap_imp_rate}, aap_imp_unit = {aap_imp_unit}, sys_row_id = {sys_row_id}, sys_row_version = {sys_row_version}";
        }
	}
}
