/*
 * Builds the text and links of a work order email. GetWorkOrderUrls groups the orders by
 * WorkOrderGroupId and writes a farm name line. For each group it writes a "fields - task" line,
 * with GetStringForWOGroup turning the group into the query part of a link. In single-link mode
 * all groups share one link; otherwise each group gets its own. Links go both into the email body
 * and into WorkOrderEmailResult.Urls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.Util
{
    public class WorkOrderUrlGenerator
    {
        private const string MetricAreaUnit = "ha";
        private const string UsAreaUnit = "ac";

        public WorkOrderEmailResult GetWorkOrderUrls(IEnumerable<WorkOrderEmailObject> orders, bool isSingleLink)
        {
            var result = new WorkOrderEmailResult();
            var emailBodyBuilder = new StringBuilder();

            string anonymousReportUrl = SysAppSettings.GetSettings().AnonymousReportUrl;

            emailBodyBuilder.AppendLine(FarmMaster.GetFarmOrGrowerName(ViewModelBag.FarmMasterId) + " " +
                                        "workOrderEmailBody".CoreTranslate());
            // This is a bool, so the metric parameter in the links reads True or False.
            var areaUnit = ViewModelBag.GetAreaUnit() == MetricAreaUnit;

            var groupedWorkOrders = orders.AsEnumerable().GroupBy(x => x.WorkOrderGroupId);
            // This is true when every order has status 4, with a null status counting as 0. An
            // empty set of orders also counts as all completed.
            var areAllWorkOrdersCompleted =
                !orders.Where(x => x.StsId.GetValueOrDefault() != 4).Select(x => x)
                    .ToList()
                    .Any();
            if (isSingleLink)
            {
                var allWoIdList = new List<string>();

                foreach (var workOrderGroup in groupedWorkOrders)
                {
                    string fieldNames;
                    string taskName;
                    allWoIdList.Add(GetStringForWOGroup(workOrderGroup, areAllWorkOrdersCompleted, out fieldNames, out taskName));
                    
                    emailBodyBuilder.AppendLine(fieldNames + " - " + taskName);
                }
                emailBodyBuilder.AppendLine(string.Empty);

                // When every order is completed, the Operation endpoint with type=A is used;
                // otherwise the report endpoint is used. Group parts are joined with &, so several
                // id parameters can appear in one link.
                var urlString = areAllWorkOrdersCompleted ? 
                    $"{anonymousReportUrl}/workorder/Operation?{string.Join("&", allWoIdList)}&type=A&metric={areaUnit}" :
                    $"{anonymousReportUrl}/workorder/report/?{string.Join("&", allWoIdList)}&metric={areaUnit}";

                result.Urls.Add(urlString);
                emailBodyBuilder.AppendLine(urlString);
            }

            else
            {
                foreach (var workOrderGroup in groupedWorkOrders)
                {
                    emailBodyBuilder.AppendLine(string.Empty);

                    string fieldNames;
                    string taskName;
                    // Per-group links always use the report form, whatever the orders' status.
                    var woGroupIdString = GetStringForWOGroup(workOrderGroup, false, out fieldNames, out taskName);
                    emailBodyBuilder.AppendLine(fieldNames + " - " + taskName);

                    var urlString = $"{anonymousReportUrl}/workorder/report/?{woGroupIdString}&metric={areaUnit}";
                    result.Urls.Add(urlString);
                    emailBodyBuilder.AppendLine(urlString);

                }
            }
            result.Content = emailBodyBuilder.ToString();
            return result;
        }

        /// <summary>
        /// Field names of all orders in the group are joined with ", ", and the task name comes
        /// from the first order. For completed groups only the first order's ids are used, as
        /// id=&lt;operation group&gt;&amp;groupId=&lt;work order group&gt;. Otherwise the group id
        /// is followed by every task id, so group G with tasks 10 and 11 gives id=G,10,11.
        /// </summary>
        private string GetStringForWOGroup(
            IGrouping<Guid?, WorkOrderEmailObject> workOrderGroup, 
            bool isCompletedWO,
            out string fieldName,
            out string taskName)
        {
            var stringForWO = string.Empty;
            fieldName = string.Empty;
            taskName = string.Empty;
            foreach (var wo in workOrderGroup)
            {              
                fieldName = fieldName == string.Empty ? wo.FieldName : fieldName + ", " + wo.FieldName;
                if (taskName == string.Empty)
                {
                    taskName = wo.WorkOrderName;
                }
                if (isCompletedWO)
                {
                    if (string.IsNullOrEmpty(stringForWO))
                    {
                        stringForWO = "id=" + wo.OperationGroupId.GetValueOrDefault() + "&groupId=" + wo.WorkOrderGroupId.GetValueOrDefault();
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(stringForWO))
                    {
                        // A null WorkOrderGroupId concatenates as an empty string, which gives
                        // id=,<task>.
                        stringForWO = "id=" + wo.WorkOrderGroupId + "," + wo.TaskId;

            }                    
                    else
                    {
                        stringForWO = stringForWO + "," + wo.TaskId; 
                    }
                }
            }

            return stringForWO;
        }
    }

    public class WorkOrderEmailResult
    {
        public string Content { get; set; }
        public List<string> Urls { get; set; } = new List<string>();
    }

    public class WorkOrderEmailObject
    {
        public long TaskId;
        public Guid? WorkOrderGroupId;
        public Guid? OperationGroupId;
        public int? StsId;
        public string WorkOrderName;
        public string FieldName;
    }
}
