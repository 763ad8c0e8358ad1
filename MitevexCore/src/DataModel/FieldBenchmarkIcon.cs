namespace Mitevex.Core.DataModel
{
    using SQLite.Net.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Icon choice for benchmark sites, listed in fbi_order.
    /// </summary>
    public class FieldBenchmarkIcon : IDataModel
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
        /// Gets or sets the fbi_id.
        /// </summary>
        /// <value>The fbi_id.</value>
         [PrimaryKey]
        public int fbi_id { get; set; }

        /// <summary>
        /// Gets or sets the fbi_name.
        /// </summary>
        /// <value>The fbi_name.</value>
        public string fbi_name { get; set; }

        /// <summary>
        /// Gets or sets the fbi_description.
        /// </summary>
        /// <value>The fbi_description.</value>
        public string fbi_description { get; set; }

        /// <summary>
        /// Gets or sets the fbi_url.
        /// </summary>
        /// <value>The fbi_url.</value>
        public string fbi_url { get; set; }

        /// <summary>
        /// Gets or sets the fbi_order.
        /// </summary>
        /// <value>The fbi_order.</value>
        public int fbi_order { get; set; }

        /// <summary>
        /// Gets the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public IDataModel Get(int id)
        {
            // Throws when no row has this id.
            return Database.Instance.Query<FieldBenchmarkIcon>("Select * from FieldBenchmarkIcon where fbi_id = ?", id)[0];
        }

        public static List<FieldBenchmarkIcon> GetAll()
        {
            // Ties in fbi_order come back in no set order.
            return Database.Instance.Query<FieldBenchmarkIcon>("Select * from FieldBenchmarkIcon order by fbi_order");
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
            // Hides object.ToString; it only applies through a FieldBenchmarkIcon reference.
            return string.Format("fbi_id = {0}, fbi_name = {1}, fbi_description = {2}, fbi_url = {3}, fbi_order = {4} ", fbi_id, fbi_name, fbi_description, fbi_url, fbi_order);
        }
    }
}
