namespace Mitevex.Core.DataModel
{
    using SQLite.Net.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Approval record for a field and crop year. fad_agc_id marks an brirebex approval and
    /// fad_fcn_id a grower approval.
    /// </summary>
    public class FieldAudit : IDataModel
    {
        /// <summary>
        /// Gets or sets the fad_id.
        /// </summary>
        /// <value>The fad_id.</value>
         [PrimaryKey]
        public int fad_id { get; set; }

        /// <summary>
        /// Gets or sets the fad_crop_year.
        /// </summary>
        /// <value>The fad_crop_year.</value>
        public int fad_crop_year { get; set; }

        /// <summary>
        /// Gets or sets the fad_fld_id.
        /// </summary>
        /// <value>The fad_fld_id.</value>
        public int fad_fld_id { get; set; }

        /// <summary>
        /// Gets or sets the fad_agc_id.
        /// </summary>
        /// <value>The fad_agc_id.</value>
        public int? fad_agc_id { get; set; }

        /// <summary>
        /// Gets or sets the fad_frm_id.
        /// </summary>
        /// <value>The fad_frm_id.</value>
        public int? fad_frm_id { get; set; }

        /// <summary>
        /// Gets or sets the fad_fcn_id.
        /// </summary>
        /// <value>The fad_fcn_id.</value>
        public int? fad_fcn_id { get; set; }

        /// <summary>
        /// Gets or sets the fad_action.
        /// </summary>
        /// <value>The fad_action.</value>
        public bool fad_action { get; set; }

        /// <summary>
        /// Gets or sets the fad_datetime.
        /// </summary>
        /// <value>The fad_datetime.</value>
        public DateTime fad_datetime { get; set; }

        /// <summary>
        /// Gets or sets the fad full name.
        /// </summary>
        /// <value>The fad_fullname.</value>
        public string fad_fullname { get; set; }

        /// <summary>
        /// Gets or sets the sys_row_id.
        /// </summary>
        /// <value>The sys_row_id.</value>
        public Guid sys_row_id { get; set; }

        /// <summary>
        /// Gets or sets the sys_row_version.
        /// </summary>
        /// <value>The sys_row_version.</value>
        public Byte[] sys_row_version { get; set; }

        /// <summary>
        /// Gets the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public IDataModel Get(int id)
        {
            List<FieldAudit> resultList = Database.Instance.Query<FieldAudit>("select * from FieldAudit where fad_id = ?", id);
            if(resultList.Count > 0)
            {
                return resultList[0];
            }
            return null;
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
        /// Gets the grower field approver.
        /// </summary>
        /// <param name="fldId">The FLD identifier.</param>
        /// <param name="cropYear">The crop year.</param>
        /// <returns></returns>
        public static FieldAudit GetGrowerFieldApprover(int fldId, int cropYear)
        {
            // Grower approvals are the rows where fad_fcn_id is set; the latest by fad_datetime
            // wins.
            var resultList = Database.Instance.Query<FieldAudit>("select * from FieldAudit where fad_fld_id = ? and fad_crop_year = ? and fad_fcn_id is not null", fldId, cropYear);
            if (resultList != null && resultList.Count > 0)
            {
                // Sorted in memory. With equal timestamps, which row comes first depends on the
                // query order.
                return resultList.OrderByDescending(t => t.fad_datetime).First();
            }
            return null;
        }

        /// <summary>
        /// Gets the brirebex field approver.
        /// </summary>
        /// <param name="fldId">The FLD identifier.</param>
        /// <param name="cropYear">The crop year.</param>
        /// <returns></returns>
        public static FieldAudit GetBrireBexFieldApprover(int fldId, int cropYear)
        {
            // Same as the grower lookup, but matches on fad_agc_id.
            var resultList = Database.Instance.Query<FieldAudit>("select * from FieldAudit where fad_fld_id = ? and fad_crop_year = ? and fad_agc_id is not null", fldId, cropYear);
            if (resultList != null && resultList.Count > 0)
            {
                return resultList.OrderByDescending(t => t.fad_datetime).First();
            }
            return null;
        }
    }
}
