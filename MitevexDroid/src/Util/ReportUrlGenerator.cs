/*
 * Builds plain-text email bodies of report and work-order links and hands them to an Android send
 * intent. Report links carry the encrypted report id from SymmetricEncryption as a URL-encoded
 * query value, with a subject line built from locally stored report and field data. Before any
 * email is sent, both entry points check whether the data has synced, and show an information
 * dialog instead when it has not.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Sync.Models;
using Android.App;
using Android.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Mitevex.Droid.Util
{
    public static class ReportUrlGenerator
    {
        public class ReportEmailObject
        {
            public int ReportId { get; set; }
            public int? FieldId { get; set; }

            public string DateTime { get; set; }
        }

        /// <summary>
        /// Produces one line per report, in array order, as "subject url". The subject is "Field:
        /// name @ date" when a FieldId is given, otherwise the date alone, formatted as 12-hour
        /// time with AM/PM. A missing frp_date formats as DateTime's default value.
        /// </summary>
        public static string GetPrintUrls(ReportEmailObject[] reports, ReportUrlType reportUrlType)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();

            StringBuilder tempSubject = new StringBuilder();
            foreach (ReportEmailObject obj in reports)
            {
                string sysEnv = SysEnvironmentUrl.GetCurrentSysEnvironmentUrl();
                // The base64 cipher text can contain '+', '/' and '=', which is why it is
                // URL-encoded below.
                string query = SymmetricEncryption.EncryptString(string.Format("frp_id={0}", obj.ReportId));
                string controllerName = string.Empty;

                switch (reportUrlType)
                {
                    case ReportUrlType.FieldReport:
                        controllerName = "fieldReport";
                        break;

                    case ReportUrlType.FieldScoutRisk:
                        controllerName = "fieldRisk";
                        break;
                }

                string url = $"{sysEnv}/mvc/{controllerName}/QueryPrint?q={System.Web.HttpUtility.UrlEncode(query)}";
                Core.DataModel.FieldReport report = new Core.DataModel.FieldReport();
                report = report.Get(obj.ReportId) as Core.DataModel.FieldReport;
                string subject = "";
                if (obj.FieldId.HasValue)
                {
                    Core.DataModel.FieldDetail fd = new Core.DataModel.FieldDetail();
                    // The field name is looked up for the crop year currently held in
                    // ViewModelBag.
                    fd = fd.Get((int)obj.FieldId, ViewModelBag.CropYear);
                    subject = string.Format("Field: {0} @ {1}", fd.fld_name, report.frp_date.GetValueOrDefault().ToString("yyyy-MM-dd hh:mm tt"));
                }
                else
                    subject = string.Format(report.frp_date.GetValueOrDefault().ToString("yyyy-MM-dd hh:mm tt"));
                tempSubject.AppendLine(subject + " " + url);
            }
            return tempSubject.ToString();
        }

        /// <summary>
        /// Loads the session task behind each item. Emailing goes ahead only when at least one task
        /// exists and none has pending sync changes. Otherwise, including for an empty list, only
        /// an informational dialog is shown.
        /// </summary>
        public static void SendEmail(Context context, IEnumerable<Core.Util.WorkOrderEmailObject> items)
        {
            var emailRecords = items.ToArray();
            var models = emailRecords.Select(x => new Core.DataModel.SessionTask().Get(x.TaskId) as IDataModel).ToList();
            if (models.Any())
            {
                if (SysDataEvent.GetPendingSyncStatusCount(models).Equals(0))
                {
                    // When items span more than one work-order group, the user chooses between
                    // single links (positive button) and group links (negative button).
                    if (emailRecords.GroupBy(x => x.WorkOrderGroupId).Count() > 1)
                    {
                        Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(context);

                        alert.SetMessage(Resource.String.confirm_text_request_email_link);
                        alert.SetPositiveButton(context.GetString(Resource.String.Single), (a, b) =>
                        {
                            SendEmailForSingleOrGroup(context, emailRecords, true);
                        });

                        alert.SetNegativeButton(context.GetString(Resource.String.Group), (a, b) =>
                        {
                            SendEmailForSingleOrGroup(context, emailRecords, false);
                        });

                        Dialog dialog = alert.Show();

                        ActivityHelper.SetFont(dialog);
                        return;
                    }

                    SendEmailForSingleOrGroup(context, emailRecords, true);
                    return;
                }
            }
            Android.App.AlertDialog.Builder confirmAlert = new Android.App.AlertDialog.Builder(context);

            confirmAlert.SetMessage(Resource.String.confirm_pending_sync_request_email_link);
            confirmAlert.SetPositiveButton(context.GetString(Resource.String.Ok), (a, b) =>
            {
                // No Actual confirmation required. We just want to inform the user the status of the data.
            });

            Dialog dialog2 = confirmAlert.Show();

            ActivityHelper.SetFont(dialog2);
        }

        /// <summary>
        /// The subject combines the current farm or grower name with the app name string. A failure
        /// to start the send activity, such as when no app handles it, is logged rather than
        /// thrown.
        /// </summary>
        private static void SendEmailForSingleOrGroup(Context context, IEnumerable<Core.Util.WorkOrderEmailObject> workOrderEmailObjects, bool isSingleLink)
        {
            WorkOrderEmailResult result = new Core.Util.WorkOrderUrlGenerator().GetWorkOrderUrls(workOrderEmailObjects, isSingleLink);

            Intent email = new Intent(Intent.ActionSend);
            email.PutExtra(Intent.ExtraSubject, $"{Core.DataModel.FarmMaster.GetFarmOrGrowerName(ViewModelBag.FarmMasterId)} {context.GetString(Resource.String.AppChemName)}");
            email.PutExtra(Intent.ExtraText, result.Content);
            email.SetType("text/plain");
            try
            {
                context.StartActivity(email);
            }
            catch (Exception ex)
            {
                ex.LogException();
            }
        }

        /// <summary>
        /// Any report id of 0 or below stops the whole send and shows the pending-sync message. An
        /// empty array sends nothing.
        /// </summary>
        public static void SendReportEmail(Context context, ReportEmailObject[] reports, string extraSubject, ReportUrlType reportUrlType = ReportUrlType.FieldReport)
        {
            if (reports.Any(x => x.ReportId <= 0))
            {
                Android.App.AlertDialog.Builder confirmAlert = new Android.App.AlertDialog.Builder(context);

                confirmAlert.SetMessage(Resource.String.confirm_pending_sync_field_report);
                confirmAlert.SetPositiveButton(context.GetString(Resource.String.Ok), (a, b) =>
                {
                    // No Actual confirmation required. We just want to inform the user the status of the data.
                });

                Dialog dialog2 = confirmAlert.Show();

                ActivityHelper.SetFont(dialog2);
                return;
            }

            if (reports.Any())
            {
                string body = GetPrintUrls(reports, reportUrlType);

                Intent email_report = new Intent(Intent.ActionSend);
                email_report.PutExtra(Intent.ExtraSubject, extraSubject);
                email_report.PutExtra(Intent.ExtraText, body);
                email_report.SetType("text/plain");
                try
                {
                    context.StartActivity(email_report);
                }
                catch (Exception ex)
                {
                    ex.LogException();
                }
            }
        }
    }
}
