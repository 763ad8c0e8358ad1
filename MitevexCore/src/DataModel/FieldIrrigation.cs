/*
 * Holds one irrigation record (source and description) for a field and crop year, identified by
 * irr_id, loaded through Database.Instance and saved back by Insert, Update or Delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel {

	/// <summary>
	/// Irrigation data associated with a field
	/// </summary>
    public class FieldIrrigation : IDataModel{
		public Guid sys_row_id {get; set;}
		public byte[] sys_row_version {get; set;}
		/// <summary>
		/// irr_id is the primary key, so Update and Delete locate the stored row by it rather than
		/// by sys_row_id.
		/// </summary>
		[PrimaryKey]
        public int irr_id { get; set; }
        public int irr_fld_id { get; set; }
        public int irr_crop_year { get; set; }
        public string irr_source { get; set; }
        public string irr_description { get; set; }

        public FieldIrrigation() {
		}
		
		public IDataModel Get(int id) {
			return Database.Instance.Query<FieldIrrigation> ("Select * from FieldIrrigation where irr_id = ?", id)[0];
		}

        /// <summary>
        /// Get an entry by matching field id and crop year
        /// </summary>
        /// <param name="fieldId">Field ID</param>
        /// <param name="cropYear">Crop year</param>
        public static FieldIrrigation GetByFieldIdAndCropYear(int fieldId, int cropYear) {
			// If several rows share the field and year, only the first one returned is used. The
			// result is null when there are none.
			List<FieldIrrigation> result = Database.Instance.Query<FieldIrrigation> ("Select * from FieldIrrigation where irr_fld_id = ? and irr_crop_year = ?", fieldId, cropYear);
			if (result.Count > 0) {
				return result [0];
			}
			return null;
        }


		public void Insert (){
			Database.Instance.Insert (this);
		}

		public void Update (){
			Database.Instance.Update (this);
		}

		public void Delete (){
			Database.Instance.Delete(this);
		}

		/// <summary>
		/// Declared with new, this hides object.ToString and runs only through a
		/// FieldIrrigation-typed reference.
		/// </summary>
		public new string ToString() {
            return string.Format("irr_id = {0}, irr_fld_id = {1}, irr_crop_year = {2}, irr_source = {3}, irr_description = {4} ",
                irr_id, irr_fld_id, irr_crop_year, irr_source, irr_description);
		}
    }
}
