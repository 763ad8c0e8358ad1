namespace Mitevex.Core.DataModel
{
    using SQLite.Net.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Named benchmark point in a field for one crop year, with the coordinates held as text.
    /// </summary>
    public class FieldBenchmarkLocation : IDataModel
    {
        /// <summary>
        /// Gets or sets the sys_row_id.
        /// </summary>
        /// <value>The sys_row_id.</value>
        public Guid sys_row_id { get; set; }

        /// <summary>
        /// Gets or sets the sys_row_version.
        /// </summary>
        /// <value>The sys_row_version.</value>
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Gets or sets the ben_id.
        /// </summary>
        /// <value>The ben_id.</value>
         [PrimaryKey]
        public int ben_id { get; set; }

        /// <summary>
        /// Gets or sets the ben_fld_id.
        /// </summary>
        /// <value>The ben_fld_id.</value>
        public int ben_fld_id { get; set; }

        /// <summary>
        /// Gets or sets the ben_crop_year.
        /// </summary>
        /// <value>The ben_crop_year.</value>
        public int ben_crop_year { get; set; }

        /// <summary>
        /// Gets or sets the ben_lat.
        /// </summary>
        /// <value>The ben_lat.</value>
        public string ben_lat { get; set; }

        /// <summary>
        /// Gets or sets the ben_long.
        /// </summary>
        /// <value>The ben_long.</value>
        public string ben_long { get; set; }

        /// <summary>
        /// Gets or sets the ben_name.
        /// </summary>
        /// <value>The ben_name.</value>
        public string ben_name { get; set; }

        /// <summary>
        /// Gets or sets the ben_notes.
        /// </summary>
        /// <value>The ben_notes.</value>
        public string ben_notes { get; set; }

        /// <summary>
        /// Gets or sets the ben_fbi_id.
        /// </summary>
        /// <value>The ben_fbi_id.</value>
        public int? ben_fbi_id { get; set; }

        /// <summary>
        /// Gets the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public IDataModel Get(int id)
        {
            // Throws when no row has this id.
            return Database.Instance.Query<FieldBenchmarkLocation>("Select * from FieldBenchmarkLocation where ben_id = ?", id)[0];
        }
        /// <summary>
        /// Both the field and the crop year must match; an empty list comes back when nothing does.
        /// </summary>
        public static List<FieldBenchmarkLocation> GetByFieldId(int fieldId, int cropYear)
        {
            return Database.Instance.Query<FieldBenchmarkLocation>("Select * from FieldBenchmarkLocation where ben_fld_id = ? and ben_crop_year = ?", fieldId, cropYear);
        }

        /// <summary>
        /// Inserts this instance.
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public new string ToString()
        {
            // Hides object.ToString; the sys_row columns are not part of the output.
            return string.Format("ben_id = {0}, ben_fld_id = {1}, ben_crop_year = {2}, ben_lat = {3}, ben_long = {4}, ben_name = {5}, ben_notes = {6}, ben_fbi_id = {7} ", ben_id, ben_fld_id, ben_crop_year, ben_lat, ben_long, ben_name, ben_notes, ben_fbi_id);
        }
    }
}
