/*
 * Builds a static list of SQL "create index if not exists" statements and runs them against an
 * IDatabase. Execute first calls AddIndexes to append all 55 statements to the shared indexes
 * list, then passes each, in list order, to IDatabase.Execute. Most statements index sys_row_id on
 * one table; the rest index other columns, some as composites ending in a descending date or time.
 * Nothing here clears the list, so it keeps every statement appended by earlier calls.
 */
using System.Collections.Generic;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.DatabaseIndexes
{
    public static class DatabaseIndex
    {
        /// <summary>
        /// Public and static, so every caller shares one list; each AddIndexes call appends 55
        /// more, so two Execute calls leave 110 entries and the second call runs all 110.
        /// </summary>
        public static List<string> indexes = new List<string>();
        /// <summary>
        /// Appends without checking for duplicates; a repeated statement leaves an existing index
        /// of that name as it is only because each one says "if not exists".
        /// </summary>
        public static void AddIndexes()
        {
            // Composite index: rows with one tti_fcn_id are kept ordered by tti_start_time newest
            // first, so a lookup by tti_fcn_id sorted by start time descending can read the index
            // in order without a separate sort.
            indexes.Add("create index if not exists idx_TimeTrackerItem_tti_fcn_id_tti_start_time on TimeTrackerItem(tti_fcn_id, tti_start_time DESC)");
            indexes.Add("create index if not exists idx_FarmBinTransaction_fbt_frm_id_fbt_date on FarmBinTransaction(fbt_frm_id, fbt_date DESC)");
            // This and the following 39 statements each index the sys_row_id column of one table.
            indexes.Add("create index if not exists idx_PermanentCrop_sys_row_id on PermanentCrop(sys_row_id)");
            indexes.Add("create index if not exists idx_ObservationResponse_sys_row_id on ObservationResponse(sys_row_id)");
            indexes.Add("create index if not exists idx_GuidancePattern_sys_row_id on GuidancePattern(sys_row_id)");
            indexes.Add("create index if not exists idx_Landmark_sys_row_id on Landmark(sys_row_id)");
            indexes.Add("create index if not exists idx_PermanentCropBinTransaction_sys_row_id on PermanentCropBinTransaction(sys_row_id)");
            indexes.Add("create index if not exists idx_FarmFile_sys_row_id on FarmFile(sys_row_id)");
            indexes.Add("create index if not exists idx_ActualApplicationProduct_sys_row_id on ActualApplicationProduct(sys_row_id)");
            indexes.Add("create index if not exists idx_ExpenseType_sys_row_id on ExpenseType(sys_row_id)");
            indexes.Add("create index if not exists idx_FarmBinApplicationDetail_sys_row_id on FarmBinApplicationDetail(sys_row_id)");
            indexes.Add("create index if not exists idx_FarmBinApplicationProduct_sys_row_id on FarmBinApplicationProduct(sys_row_id)");
            indexes.Add("create index if not exists idx_FarmBinDetails_sys_row_id on FarmBinDetails(sys_row_id)");
            indexes.Add("create index if not exists idx_FarmBinType_sys_row_id on FarmBinType(sys_row_id)");
            indexes.Add("create index if not exists idx_FarmBinTransaction_sys_row_id on FarmBinTransaction(sys_row_id)");
            indexes.Add("create index if not exists idx_FarmCommodity_sys_row_id on FarmCommodity(sys_row_id)");
            indexes.Add("create index if not exists idx_FarmExpense_sys_row_id on FarmExpense(sys_row_id)");
            indexes.Add("create index if not exists idx_FieldReport_sys_row_id on FieldReport(sys_row_id)");
            indexes.Add("create index if not exists idx_FieldReportDisease_sys_row_id on FieldReportDisease(sys_row_id)");
            indexes.Add("create index if not exists idx_FieldReportInsect_sys_row_id on FieldReportInsect(sys_row_id)");
            indexes.Add("create index if not exists idx_FieldReportNematode_sys_row_id on FieldReportNematode(sys_row_id)");
            indexes.Add("create index if not exists idx_FieldReportSoil_sys_row_id on FieldReportSoil(sys_row_id)");
            indexes.Add("create index if not exists idx_FieldReportWeed_sys_row_id on FieldReportWeed(sys_row_id)");
            indexes.Add("create index if not exists idx_FieldTaskCoverage_sys_row_id on FieldTaskCoverage(sys_row_id)");
            indexes.Add("create index if not exists idx_FieldZone_sys_row_id on FieldZone(sys_row_id)");
            indexes.Add("create index if not exists idx_FieldZoneDetail_sys_row_id on FieldZoneDetail(sys_row_id)");
            indexes.Add("create index if not exists idx_GeoFileLayer_sys_row_id on GeoFileLayer(sys_row_id)");
            indexes.Add("create index if not exists idx_Material_sys_row_id on Material(sys_row_id)");
            indexes.Add("create index if not exists idx_ObservationType_sys_row_id on ObservationType(sys_row_id)");
            indexes.Add("create index if not exists idx_ObservationTypeCrop_sys_row_id on ObservationTypeCrop(sys_row_id)");
            indexes.Add("create index if not exists idx_ObservationTypeOption_sys_row_id on ObservationTypeOption(sys_row_id)");
            indexes.Add("create index if not exists idx_OtherExpense_sys_row_id on OtherExpense(sys_row_id)");
            indexes.Add("create index if not exists idx_PermanentCropFarmFile_sys_row_id on PermanentCropFarmFile(sys_row_id)");
            indexes.Add("create index if not exists idx_PesticideApplication_sys_row_id on PesticideApplication(sys_row_id)");
            indexes.Add("create index if not exists idx_ProductApplicationDetail_sys_row_id on ProductApplicationDetail(sys_row_id)");
            indexes.Add("create index if not exists idx_ProductRecommendationField_sys_row_id on ProductRecommendationField(sys_row_id)");
            indexes.Add("create index if not exists idx_SeedDetail_sys_row_id on SeedDetail(sys_row_id)");
            indexes.Add("create index if not exists idx_SoilPlacementActual_sys_row_id on SoilPlacementActual(sys_row_id)");
            indexes.Add("create index if not exists idx_FarmEvent_sys_row_id on FarmEvent(sys_row_id)");
            indexes.Add("create index if not exists idx_EventField_sys_row_id on EventField(sys_row_id)");
            indexes.Add("create index if not exists idx_FarmContract_sys_row_id on FarmContract(sys_row_id)");
            indexes.Add("create index if not exists idx_FieldHarvestData_sys_row_id on FieldHarvestData(sys_row_id)");
            // Two separate single-column indexes rather than one composite, so a filter on
            // fbt_FromId alone and one on fbt_ToId alone can each use an index.
            indexes.Add("create index if not exists idx_FarmBinTransaction_fbt_FromId on FarmBinTransaction(fbt_FromId)");
            indexes.Add("create index if not exists idx_FarmBinTransaction_fbt_ToId on FarmBinTransaction(fbt_ToId)");
            indexes.Add("create index if not exists idx_CollectionForm_sys_row_id on CollectionForm(sys_row_id)");
            indexes.Add("create index if not exists idx_CollectionFormAnswer_sys_row_id on CollectionFormAnswer(sys_row_id)");
            indexes.Add("create index if not exists idx_PermanentCropCollectionForm_sys_row_id on PermanentCropCollectionForm(sys_row_id)");
            // These three index snm_id, ssn_id and tsk_id rather than sys_row_id.
            indexes.Add("create index if not exists idx_SessionMaterial_snm_id on SessionMaterial(snm_id)");
            indexes.Add("create index if not exists idx_Session_ssn_id on Session(ssn_id)");
            indexes.Add("create index if not exists idx_SessionTask_tsk_id on SessionTask(tsk_id)");
            // Leading column obr_pcr_id, then obr_expiry_date, so a lookup by obr_pcr_id alone or
            // with an expiry date range can seek on it; a filter on obr_expiry_date alone cannot
            // seek on it.
            indexes.Add("create index if not exists idx_ObservationResponse_obr_pcr_id_obr_expiry_date on ObservationResponse(obr_pcr_id,obr_expiry_date)");
            // The remaining statements each index one column other than sys_row_id, such as
            // pct_fbt_id here.
            indexes.Add("create index if not exists idx_PermanentCropBinTransaction_pct_fbt_id on PermanentCropBinTransaction(pct_fbt_id)");
            indexes.Add("create index if not exists idx_CollectionFormAnswer_cfa_cfo_id on CollectionFormAnswer(cfa_cfo_id)");
            indexes.Add("create index if not exists idx_PermanentCropCollectionForm_pcc_pcr_id on PermanentCropCollectionForm(pcc_pcr_id)");
            indexes.Add("create index if not exists idx_Session_ssn_tsk_id on Session(ssn_tsk_id)");
        }
        /// <summary>
        /// Each named table has to exist already: "if not exists" covers only the index, and
        /// creating an index on a missing table fails, so this runs after the tables are created.
        /// </summary>
        public static void Execute(IDatabase database)
        {
            DatabaseIndex.AddIndexes();
            foreach (string index in DatabaseIndex.indexes)
            {
                // An exception from database.Execute ends the loop, so the later statements in the
                // list are not run.
                database.Execute(index);
            }
        }
    }
}
