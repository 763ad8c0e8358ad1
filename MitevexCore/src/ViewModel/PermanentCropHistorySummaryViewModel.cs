using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A completed task that worked on a permanent crop (a plant), for the plant's history.
    /// </summary>
    public class PermanentCropHistorySummaryViewModel
    {
        public long TaskId { get; set; }
        public string TaskName { get; set; }
        public int OperationTypeId { get; set; }
        public string OperationDisplayName { get; set; }
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// The work order's plant list (geo feature) name, when the task had one.
        /// </summary>
        public string DetailSummary { get; set; }

        public PermanentCropHistorySummaryViewModel(PermanentCropHistorySummary summary)
        {
            TaskId = summary.tsk_id;
            TaskName = summary.tsk_name;
            OperationTypeId = summary.tsk_cf_operation_type_id;
            OperationDisplayName = OperationType.GetById(summary.tsk_cf_operation_type_id)?.Name;
            EndDateTime = summary.tsk_update_utc == DateTime.MinValue ? null : DateTime.SpecifyKind(summary.tsk_update_utc, DateTimeKind.Utc).ToLocalTime();
            DetailSummary = summary.fgf_name;
        }

        /// <summary>
        /// The plant's completed tasks, newest first. A plant list of another field or crop year
        /// is left out.
        /// </summary>
        public static List<PermanentCropHistorySummaryViewModel> GetbyPermanentCropId(int farmId, long permanentCropId, int fieldId, int cropYear)
        {
            return (PermanentCropHistorySummary.GetbyPermanentCropId(permanentCropId) ?? new List<PermanentCropHistorySummary>())
                .Where(x => x.fgf_id == 0 || (x.fgf_fld_id == fieldId && x.fgf_crop_year == cropYear))
                .Select(x => new PermanentCropHistorySummaryViewModel(x))
                .OrderByDescending(x => x.EndDateTime)
                .ToList();
        }
    }
}
