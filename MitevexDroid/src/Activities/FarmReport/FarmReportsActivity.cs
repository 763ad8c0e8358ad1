using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using System.Collections.Generic;
using Mitevex.Core;
using System;
using Android.Views;
using Mitevex.Core.DataModel;
using System.Linq;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.FarmReport
{
    /// <summary>
    /// Farm Reports list activity
    /// </summary>
    [Activity(Label = "@string/farmReport", ParentActivity = typeof(FarmMasterActivity), WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FarmReportsActivity : MitevexActivity
    {
        /// <summary>
        /// List view
        /// </summary>
        ListView listView;

        /// <summary>
        /// Authorization manager
        /// </summary>
        AuthorizationManager authorizationManager;

        /// <summary>
        /// Access Type for Field Scouting
        /// </summary>
        AccessType accessTypeForFieldScouting;

        /// <summary>
        /// Is it for potato storage
        /// </summary>
        bool isPotatoStorageAccess;

        /// <summary>
        /// List of field report types
        /// </summary>        
        List<FieldReportType> tableItems;

        /// <summary>
        /// List of field report type for access
        /// </summary>        
        List<FieldReportView> fieldReportViews;

        /// <summary>
        /// Default constructor
        /// </summary>
        public FarmReportsActivity()
        {
            Threadit = true;
        }

        /// <summary>
        /// Constructor for java reference type
        /// </summary>
        /// <param name="javaReference"></param>
        /// <param name="transfer"></param>
        public FarmReportsActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
           : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Find views
        /// </summary>
        public override void FindViews()
        {
            //Set view 
            this.view = Util.ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FarmReports);

            //Get list view
            //Assign click listener
            listView = Util.ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.farmQuestionList);

            //Verify access type
            VerifyAccessType();
        }

        /// <summary>
        /// Get data
        /// </summary>
        public override void GetData()
        {

        }

        /// <summary>
        /// Get refresh able data
        /// </summary>
        public override void GetRefreshableData()
        {

        }

        /// <summary>
        /// Bind
        /// </summary>
        public override void Bind()
        {
            // Both lists are rebuilt on every bind, so ReBind does not stack duplicate rows;
            // tableItems must keep the adapter's order because clicks index it by position.
            tableItems = new List<FieldReportType>();
            fieldReportViews = new List<FieldReportView>();

            //Add field scouting report view when accessible
            if (accessTypeForFieldScouting != AccessType.None)
            {
                // The scouting entry is always read from record 1 and goes first, ahead of the
                // company's views, so it stays at the top when the user has any access.
                FieldReportView scoutingView = new FieldReportView();
                scoutingView = (FieldReportView)scoutingView.Get(1);

                fieldReportViews.Add(scoutingView);
            }

            //Get a list of viewer field report view base on selected company
            List<FieldReportView> fieldReports = FieldReportView.GetByCompanyId(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

            // When the current farm has no company id, GetValueOrDefault passes 0 to the lookup.
            fieldReportViews.AddRange(fieldReports);

            foreach (var fr in fieldReportViews)
            {
                FieldReportType fieldReport = new FieldReportType();
                fieldReport = (FieldReportType)fieldReport.Get(fr.frv_ftp_id);

                // Types 2 and 3 are never listed, even when a company view refers to them, so the
                // click handler only ever sees type 1 and other listed types.
                if (fieldReport.ftp_id != 3 && fieldReport.ftp_id != 2)
                {
                    // Type 4 rows take the view's own name, so several company views of that type
                    // appear as separate entries, each labelled with its view name.
                    if (fieldReport.ftp_id == 4)
                        fieldReport.ftp_name = fr.frv_name;


                    tableItems.Add(fieldReport);
                }
            }

            //Set data adapter
            ArrayAdapter dataAdapter = new ArrayAdapter<FieldReportType>(this, Resource.Layout.SimpleTexView, tableItems);
            this.listView.Adapter = dataAdapter;
        }

        /// <summary>
        /// Rebind
        /// </summary>
        public override void ReBind()
        {
            // Rebinding rebuilds from the same sources; access is not rechecked here.
            Bind();
        }

        /// <summary>
        /// Refresh
        /// </summary>
        public override void Refresh()
        {

        }

        /// <summary>
        /// On list item click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            //Check what report type is tapped
            if (tableItems[e.Position].ftp_id == 1)
            {
                //Show field scouting details
                Intent fieldListActivityIntent = new Intent(this, typeof(FieldScoutingReport));
                // Returning here keeps a scouting tap from also falling through to the bin list,
                // which would need a matching view.
                this.StartActivity(fieldListActivityIntent);
                return;
            }

            // The lookup matches on name, so it relies on a type-4 row's ftp_name having been
            // replaced with its view's frv_name in Bind; when no view matches by name, the view
            // whose report type matches the tapped row is used instead.
            FieldReportView fieldReportView = fieldReportViews.Where(x => x.frv_name == tableItems[e.Position].ftp_name).Select(x => x).FirstOrDefault()
                ?? fieldReportViews.FirstOrDefault(x => x.frv_ftp_id == tableItems[e.Position].ftp_id);

            //Show Bin Listing Activity
            Intent farmReportDetailsIntent = new Intent(this, typeof(Bin.BinListActivity));
            // The bin list gets the chosen view id and report type so it opens in evaluation mode
            // for that report.
            farmReportDetailsIntent.PutExtra("ForEvaluation", true);
            farmReportDetailsIntent.PutExtra("FieldReportViewId", fieldReportView.frv_id);
            farmReportDetailsIntent.PutExtra("ReportTypeId", tableItems[e.Position].ftp_id);

            this.StartActivity(farmReportDetailsIntent);
        }

        /// <summary>
        /// Verify access type
        /// </summary>
        public override void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            // This runs from FindViews, so the access level is set before Bind reads it; resource
            // 9 is the field scouting resource checked in Bind.
            accessTypeForFieldScouting = authorizationManager.CheckAccountAndResourceAccess(9, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);

        }
    }
}
