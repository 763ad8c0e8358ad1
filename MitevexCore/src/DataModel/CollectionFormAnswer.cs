using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class CollectionFormAnswer : IDataModel
    {
        /// <summary>
        /// Form-type codes matched against cft_code in the queries below.
        /// </summary>
        public const string CFT_CODE_FOR_QR_QUESTION = "QRCODE";
        public const string CFT_CODE_FOR_CLUSTER_QUESTION = "CLUSTERS";
        private const string VALRAVAN_CLUSTER_QUESTION = "Clusters per Vine";

        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Gets or sets the cfa_id.
        /// </summary>
        /// <value>N/A.</value>
        [PrimaryKey]
        public long cfa_id { get; set; }
        /// <summary>
        /// Gets or sets the cfa_cfo_id.
        /// </summary>
        /// <value>The systems collection form system key.</value>
        public long cfa_cfo_id { get; set; }
        /// <summary>
        /// Gets or sets the cfa_cqu_id.
        /// </summary>
        /// <value>System question id. This is the FK to the CollectionQuestion entity.</value>
        public long cfa_cqu_id { get; set; }
        /// <summary>
        /// Gets or sets the cfa_cqo_id.
        /// </summary>
        /// <value>Question option identifier.</value>
        public long? cfa_cqo_id { get; set; }
        /// <summary>
        /// Gets or sets the cfa_answer_number.
        /// </summary>
        /// <value>Annumber number only answer.</value>
        public double? cfa_answer_number { get; set; }
        /// <summary>
        /// Gets or sets the cfa_answer_unit.
        /// </summary>
        /// <value>Unit of the number answer. </value>
        public string cfa_answer_unit { get; set; }
        /// <summary>
        /// Gets or sets the cfa_answer_text.
        /// </summary>
        /// <value>Where the answer is a number or text then we use this in our entity.</value>
        public string cfa_answer_text { get; set; }
        /// <summary>
        /// Gets or sets the cfa_answer_date.
        /// </summary>
        /// <value>Only applicable on question type DATE. This is the answer date.</value>
        public DateTime? cfa_answer_date { get; set; }
        /// <summary>
        /// Gets or sets the cfa_answer_id.
        /// </summary>
        /// <value>For question type ‘ID’ this contains the answer id. </value>
        public long? cfa_answer_id { get; set; }
        /// <summary>
        /// Gets or sets the cfa_insert_utc.
        /// </summary>
        /// <value>UTC time of the handheld insertion. </value>
        public DateTime cfa_insert_utc { get; set; }
        /// <summary>
        /// Gets or sets the cfa_update_utc.
        /// </summary>
        /// <value>If an answer is changed after the initial answer in the clients handheld then we can keep track of the time the answer is updated.</value>
        public DateTime cfa_update_utc { get; set; }

        /// <summary>
        /// Gets the instance with the specified identifier.
        /// </summary>
        /// <param name="id">Id to search.</param>
        /// <returns>CollectionFormAnswer.</returns>
        public IDataModel Get(int id)
        {
            return Database.Instance.Query<CollectionFormAnswer>("Select * from CollectionFormAnswer where cfa_id = ?", id).FirstOrDefault();
        }

        /// <summary>
        /// Latest answer to one question across all permanent crops on the given field for the
        /// company. The newest is chosen by cfa_update_utc. Returns null when there is none.
        /// </summary>
        public static CollectionFormAnswer GetLastAnswer(int companyId, long cfFieldId, long questionId)
        {
            return Database.Instance.Query<CollectionFormAnswer>(@"Select * from CollectionFormAnswer cfa
            join CollectionForm cf on cfa.cfa_cfo_id = cf.cfo_id
            join CollectionFormType cft on cf.cfo_cft_id = cft.cft_id
			join PermanentCropCollectionForm pccf on cf.cfo_id = pccf.pcc_cfo_id
			join PermanentCrop pc on pc.pcr_id = pccf.pcc_pcr_id
            where cft_cmp_id = ? and cfa_cqu_id = ? and pcr_cf_fld_id = ? order by cfa_update_utc DESC Limit 1", companyId, questionId, cfFieldId).FirstOrDefault();
        }

        public static long? SearchByQrCode(int companyId, string qrCode)
        {
            // Ordered ascending by update time and then LastOrDefault, so the most recently
            // updated answer that matches the code wins. The left join can leave pcc_pcr_id null,
            // which is returned as null.
            PermanentCropCollectionForm result = Database.Instance.Query<PermanentCropCollectionForm>(@"Select pcc_pcr_id from CollectionFormAnswer
                join CollectionForm cf_t on cfa_cfo_id = cfo_id
                join CollectionFormType on cfo_cft_id = cft_id
				left join PermanentCropCollectionForm pcc on pcc.pcc_cfo_id = cf_t.cfo_id
				where cft_cmp_id = ? and cft_code = ? and cfa_answer_text = ?
				order by cfa_update_utc", companyId, CFT_CODE_FOR_QR_QUESTION, qrCode).LastOrDefault();

            if (result != null)
            {
                return result.pcc_pcr_id;
            }

            return null;
        }

        public static string GetBagIdbyCropId(int companyId, long permanentCropId)
        {
            // Takes the most recently updated QR answer for the crop, in the same way as
            // SearchByQrCode.
            var result = Database.Instance.Query<CollectionFormAnswer>(@"Select cfa_answer_text from CollectionFormAnswer
                join CollectionForm cf_t on cfa_cfo_id = cfo_id
                join CollectionFormType on cfo_cft_id = cft_id
				left join PermanentCropCollectionForm pcc on pcc.pcc_cfo_id = cf_t.cfo_id
				where cft_cmp_id = ? and cft_code = ? and pcc_pcr_id = ?
				order by cfa_update_utc", companyId, CFT_CODE_FOR_QR_QUESTION, permanentCropId).LastOrDefault();

            if (result != null)
            {
                return result.cfa_answer_text;
            }

            return null;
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

        /// <summary>
        /// Gets the "Clusters per Vine" question for the permanent crop bins attached to the transaction passed in.
        /// </summary>
        /// <param name="transactionId"></param>
        /// <returns></returns>
        public static double GetAvgClusterCountForTransaction(int transactionId)
        {
            // The transaction id and question text are formatted into the SQL. Only producing,
            // unretired crops with unexpired forms and unexpired observations are counted. The
            // inner query groups to one value per permanent crop, then the outer query averages
            // those values.
            string clusterCountQuery = string.Format(@"select avg(cluster) as DecimalVal from 
				(
                   SELECT max(pcc_update_utc), cfa_answer_number as cluster from CollectionFormAnswer cfa
                        join CollectionForm cf on cf.cfo_id = cfa.cfa_cfo_id
                        join CollectionQuestion cq on cq.cqu_id =cfa.cfa_cqu_id
                        join PermanentCropCollectionForm pcc on pcc.pcc_cfo_id =cf.cfo_id
						join PermanentCrop pc on pc.pcr_id = pcc.pcc_pcr_id and pc.pct_retired_date is NULL
						join PermanentCropBinTransaction pct on pct.pct_pcr_id = pcc.pcc_pcr_id and pct_fbt_id = {0}
						join ObservationResponse on obr_pcr_id = pct.pct_pcr_id and obr_expiry_date is NULL
						join ObservationTypeOption on obo_id = obr_obo_id and obo_description = 'PRODUCING'
                        where cq.cqu_question = '{1}' and cfo_date_expiry is NULL 
						GROUP by pcc_pcr_id
				)", transactionId, VALRAVAN_CLUSTER_QUESTION);

            List<SqlLiteDataWrapper> clusterCount = Database.Instance.Query<SqlLiteDataWrapper>(clusterCountQuery);
            if (clusterCount != null && clusterCount.Count > 0)
            {
                // SQLite avg returns NULL when no rows match, yet still returns one row. The count
                // check does not catch that case.
                return (double)clusterCount[0].DecimalVal;
            }

            // Returns 0 both when the query returns no rows and when no clusters are averaged.
            return 0;
        }

        public static double GetAvgClusterCountForField(int fieldId, int cropYear)
        {
            // Covers the calendar year by insert time. For example, 2023 gives inserts after
            // 2023-01-01 00:00:00 and before 2024-01-01 00:00:00, compared as text.
            string cropYearFilter = string.Format(@"and cfa.cfa_insert_utc > '{0}-01-01 00:00:00' and cfa.cfa_insert_utc < '{1}-01-01 00:00:00'", cropYear, cropYear + 1);

            // Same filters as the transaction version, with the crops limited to the given field
            // instead.
            string clusterCountQuery = string.Format(@"select avg(cluster) as DecimalVal  from 
				(
                    SELECT max(pcc_update_utc), cfa_answer_number as cluster from CollectionFormAnswer cfa
                        join CollectionForm cf on cf.cfo_id = cfa.cfa_cfo_id
                        join CollectionQuestion cq on cq.cqu_id =cfa.cfa_cqu_id
                        join PermanentCropCollectionForm pcc on pcc.pcc_cfo_id =cf.cfo_id
						join PermanentCrop pc on pc.pcr_id = pcc.pcc_pcr_id and pc.pct_retired_date is NULL
						join Field on Id = pc.pcr_cf_fld_id and FldId = {0}
						join ObservationResponse on obr_pcr_id = pc.pcr_id and obr_expiry_date is NULL
						join ObservationTypeOption on obo_id = obr_obo_id and obo_description = 'PRODUCING'
                        where cq.cqu_question = '{1}' {2} and cfo_date_expiry is NULL GROUP by pcc_pcr_id				
				)", fieldId, VALRAVAN_CLUSTER_QUESTION, cropYearFilter);

            List<SqlLiteDataWrapper> clusterCount = Database.Instance.Query<SqlLiteDataWrapper>(clusterCountQuery);
            if (clusterCount != null && clusterCount.Count > 0)
            {
                return (double)clusterCount[0].DecimalVal;
            }

            return 0;
        }
    }
}
