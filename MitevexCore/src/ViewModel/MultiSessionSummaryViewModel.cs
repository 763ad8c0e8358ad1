/*
 * Maps MultiSessionSummaryModel session rows to display objects with local times, a display area
 * and elapsed hours as text. Two static getters load sessions, one by operation group and
 * work-order type and one by task, and map each row through ToViewModel. ToViewModel copies the
 * raw fields first and then derives the display values from them.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using LinkOS.Plugin;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class MultiSessionSummaryViewModel
    {
        public bool isSelected = false;
        public Int64 SessionId { get; set; }
        public Int64 TaskId { get; set; }
        public string TaskType { get; set; }
        public int? StsId { get; set; }
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }
        public string MaterialName { get; set; }
        public string AssetName { get; set; }
        public string ImplementName { get; set; }
        public string OperatorName { get; set; }
        /// <summary>
        /// The raw session area is private and reaches callers only as the converted DisplayArea.
        /// </summary>
        private decimal Area { get; set; }
        public DateTime StartDateTimeLocal { get; set; }
        public DateTime EndDateTimeLocal { get; set; }
        public decimal DisplayArea { get; set; }
        public string TotalTime { get; set; }


        public MultiSessionSummaryViewModel()
        { }

        public MultiSessionSummaryViewModel(MultiSessionSummaryModel model) : this()
        {
            ToViewModel(model);
        }
        public void ToViewModel(MultiSessionSummaryModel model)
        {
            SessionId = model.ssn_id;
            TaskId = model.tsk_id;
            TaskType = model.tsk_type;
            StsId = model.tsk_sts_id;
            StartUtc = model.ssn_start_utc;
            EndUtc = model.ssn_end_utc;
            MaterialName = model.mat_name;
            AssetName = model.as_name;
            ImplementName = model.impl_name;
            OperatorName = model.oper_name;
            Area = model.ssn_area;

            // This must run after StartUtc and EndUtc are copied, and before TotalTime is
            // computed, because TotalTime reads the local values.
            ConvertDisplayDateTime();
            ConvertDisplayArea();
            // An end whose local date equals DateTime.MaxValue's date is treated as an open
            // session, so elapsed time runs up to now. For example, a start at 08:00 local with
            // the clock at 10:30 gives "2.5".
            if (EndDateTimeLocal.Date.Equals(DateTime.MaxValue.Date))
            {
                TotalTime = (DateTime.Now - StartDateTimeLocal).TotalHours.ToString("#,##0.##");
            } else
            {
                // The format adds a thousands separator and keeps up to two decimals, so 1234.567
                // hours becomes "1,234.57" in a culture using those separators.
                TotalTime = (EndDateTimeLocal - StartDateTimeLocal).TotalHours.ToString("#,##0.##");
            }
        }

        public static List<MultiSessionSummaryViewModel> GetAllSessions(Guid? operationGroupId, string workOrderType)
        {
            return MultiSessionSummaryModel.GetAllSessions(operationGroupId, workOrderType)
                .Select(x => new MultiSessionSummaryViewModel(x)).ToList();
        }

        public static List<MultiSessionSummaryViewModel> GetAllActualSessions(Int64 tskId)
        {
            return MultiSessionSummaryModel.GetAllActualSessions(tskId)
                .Select(x => new MultiSessionSummaryViewModel(x)).ToList();
        }

        private void ConvertDisplayDateTime()
        {
            StartDateTimeLocal = StartUtc.ToLocalTime();
            EndDateTimeLocal = EndUtc.ToLocalTime();
        }

        private void ConvertDisplayArea()
        {
            DisplayArea = Unit.ConvertToDisplayArea(
                ViewModelBag.GetAreaUnit(),
                Area);
        }
    }
}
