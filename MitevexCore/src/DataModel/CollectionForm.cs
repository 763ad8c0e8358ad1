using System;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Header of a data-collection form. The primary key is cfo_id, not sys_row_id. Answers point
    /// to it through cfa_cfo_id.
    /// </summary>
    public class CollectionForm : IDataModel
    {
        /// <summary>
        /// Gets or sets the PK sys_row_id.
        /// </summary>
        /// <value> </value>
        public Guid sys_row_id { get; set; }
        /// <summary>
        /// Gets or sets the sys_row_version.
        /// </summary>
        /// <value> Determines if one record has changed</value>
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Gets or sets the cfo_id.
        /// </summary>
        /// <value>Systems Collection Form id</value>
        [PrimaryKey]
        public long cfo_id { get; set; }
        /// <summary>
        /// Gets or sets the cfo_frm_id.
        /// </summary>
        /// <value> The unique internal identifier of the Farm entity.</value>
        public int cfo_frm_id { get; set; }
        /// <summary>
        /// Gets or sets the cfo_cft_id.
        /// </summary>
        /// <value>The type of collection form.</value>
        public int cfo_cft_id { get; set; }
        /// <summary>
        /// Gets or sets the cfo_date.
        /// </summary>
        /// <value>When the form is completed: For a bin form this is the same as the transaction date.</value>
        public DateTime cfo_date { get; set; }
        /// <summary>
        /// Gets or sets the cfo_date_expiry.
        /// </summary>
        /// <value>For bin forms this will be the same as the expiry of the bin form.</value>
        public DateTime? cfo_date_expiry { get; set; }
        /// <summary>
        /// Gets or sets the cfo_login_id.
        /// </summary>
        /// <value>Login id of coordinator.</value>
        public int cfo_login_id { get; set; }
        /// <summary>
        /// Gets or sets the cfo_insert_utc.
        /// </summary>
        /// <value>System Fields. Inserting machine in UTC time.</value>
        public DateTime cfo_insert_utc { get; set; }
        /// <summary>
        /// Gets or sets the cfo_update_utc.
        /// </summary>
        /// <value>Date updated in system in UTC time.</value>
        public DateTime cfo_update_utc { get; set; }

        /// <summary>
        /// Gets the instance with the specified identifier.
        /// </summary>
        /// <param name="id">Id to search.</param>
        /// <returns>CollectionForm.</returns>
        public IDataModel Get(int id)
        {
            // Returns null when no row matches.
            return Database.Instance.Query<CollectionForm>("Select * from CollectionForm where cfo_id = ?", id).FirstOrDefault();
        }

        /// <summary>
        /// Inserts this instance into the database.
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Update this instance on the database.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Deletes this instance from the database.
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }
    }
}
