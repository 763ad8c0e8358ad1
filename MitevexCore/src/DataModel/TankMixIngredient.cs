/*
 * Maps rows of the TankMixIngredient table, each tying a material to a tank mix with a mixing
 * ratio, and reads or writes them through the shared Database instance. Lookups go by tank mix, by
 * tank mix and material, or through a session's materials; writes act on the current object.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Newtonsoft.Json;
using System.Linq;
using Attributes = SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class TankMixIngredient : IDataModel
    {
        /// <summary>
        /// sys_row_id carries the PrimaryKey attribute, so it is the column the mapping uses to
        /// identify the row in Update and Delete.
        /// </summary>
        [Attributes.PrimaryKey()]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public Int64 TankMixId { get; set; }
        public Int64 MaterialId { get; set; }
        public double Ratio { get; set; }
        public bool ShowRatio { get; set; }

        public DateTime InsertUtc { get; set; }
        public DateTime UpdateUtc { get; set; }

        public IDataModel Get(int id)
        {
            return null;
        }

        /// <summary>
        /// Returns null rather than an empty list when the mix has no ingredients, so callers must
        /// check for null before iterating.
        /// </summary>
        public static List<TankMixIngredient> GetAllByTankMixId(long tankMixId)
        {
            List<TankMixIngredient> results = Database.Instance.Query<TankMixIngredient>("select * from TankMixIngredient where TankMixId = ?", tankMixId);
            if (results != null && results.Count > 0)
            {
                return results;
            }

            return null;
        }

        /// <summary>
        /// If several rows share the pair, the first row the query returns is used.
        /// </summary>
        public static TankMixIngredient GetByTankMixIdAndMaterialId(long tankMixId, long materialId)
        {
            List<TankMixIngredient> results = Database.Instance.Query<TankMixIngredient>("select * from TankMixIngredient where TankMixId = ? and MaterialId = ?", tankMixId, materialId);
            if (results != null && results.Count > 0)
            {
                return results[0];
            }

            return null;
        }

        /// <summary>
        /// Finds the ingredient behind one session material. The session material's parent material
        /// id must equal the ingredient's TankMixId, and its material id must equal the
        /// ingredient's material. A null sessionId or sessionMaterialId compares as SQL NULL,
        /// matches nothing and yields null.
        /// </summary>
        public static TankMixIngredient GetTankMixIngrediantBySessionMaterialId(long? sessionId,long? sessionMaterialId)
        {
            List<TankMixIngredient> results = Database.Instance.Query<TankMixIngredient>("select tmi.* from TankMixIngredient tmi" +
                                                                                            "\n" + "inner join TankMix tm on tmi.TankMixId = tm.MaterialId" +
                                                                                            "\n" + "inner join Material mat on tmi.MaterialId = mat.ID" +
                                                                                            "\n" + "inner join SessionMaterial snm on snm.snm_cf_parent_material_id = tmi.TankMixId and snm.snm_cf_material_id = mat.ID" +
                                                                                            "\n" + "where snm.snm_ssn_id = ? and snm_id = ?", sessionId, sessionMaterialId);
            if (results != null && results.Count > 0)
            {
                return results[0];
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
    }
}
