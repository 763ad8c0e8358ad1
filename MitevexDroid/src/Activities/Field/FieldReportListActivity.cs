/*
 * Shows the field scouting reports for the current field and crop year in a list under a year
 * pager, and lets the user open, copy, add, email or delete them. State is shared through
 * ViewModelBag: row taps and menu choices write FieldReportId before starting FieldReportActivity,
 * and a pager page change writes CropYear and FieldDetailId and then reloads through
 * GetRefreshableData. Access is checked through AuthorizationManager when the views are found,
 * when the options menu is built and on page change; anything short of Full dims the action icons,
 * disables most context entries and blocks add, email and delete. Row checkboxes drive the options
 * menu: email and delete stay hidden until a report IsSelected, and are hidden again after either
 * runs. Deletions remove the report and its mobile folder, then RefreshAdaptor points the adapter
 * back at fieldDetails.Reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Views;
using Android.Widget;
using Android.Content;

using AndroidX.ViewPager.Widget;

using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

using Mitevex.Core;
using Mitevex.Core.ViewModel;
using static AnalyticsManager;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Activity for viewing a list of field reports and selecting one to add, edit, or delete.
    /// </summary>
    [Activity(Label = "@string/fieldScout", ParentActivity = typeof(FieldDetailsActivity), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class FieldReportListActivity : MitevexSyncActivity
    {
        /// <summary>
        /// Rebuilt on every VerifyAccessType call and used only there, so it keeps nothing between
        /// checks.
        /// </summary>
        AuthorizationManager authorizationManager;

        /// <summary>
        /// Constructor that flags the activity to be run on a separate thread.
        /// </summary>
        public FieldReportListActivity()
        {
            Threadit = true;
        }

        /// <summary>
        /// Searches the view of the activity for all of the important view elements.
        /// </summary>
        public override void FindViews()
        {
            //Calls the methods in charge of initializing this view.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldReports);
            // The item click handler edits the tapped report; long presses go through the context
            // menu registered below.
            listView = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.listView);

            // Without this registration a long press on a row would not reach OnCreateContextMenu
            // or OnContextItemSelected.
            RegisterForContextMenu(listView);

            //Views
            yearsPager = FindViewById<ViewPager>(Resource.Id.vpYear);
            // Moving the pager to another year or field reloads the list through vp_PageSelected.
            yearsPager.PageSelected += vp_PageSelected;

            swipeLayout = view.FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.swipeRefreshLayout);
            swipeLayout.SetColorSchemeColors(Android.Graphics.Color.Red, Android.Graphics.Color.Green, Android.Graphics.Color.Blue);
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;

            Title = GetString(Resource.String.fieldScout);

            // Runs after the layout is in place because a non-Full result looks up the Content
            // view to make it read-only.
            VerifyAccessType();
        }

        /// <summary>
        /// Gets the data needed for the activity to run.
        /// </summary>
        public override void GetData()
        {
            // Clears the bag's current product and pest applications before loading, so a report
            // opened from here does not start with values left from an earlier screen.
            ResetStaticData();

            GetActivityData(AccessResources.FieldScouting);
        }

        /// <summary>
        /// Fills the list view data with the reports of the current field.
        /// </summary>
        public override void FillListViewData()
        {
            fieldDetails.GetReports();
        }

        /// <summary>
        /// A refresh is a full reload through GetData, so it clears the static data and fetches the
        /// reports again.
        /// </summary>
        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void ReBindAdaptors(bool updateHeader)
        {
            // Only the header adapter depends on this flag; the report list is refreshed either
            // way.
            if(updateHeader)
            {
                SetUpFieldHeaderAdaptor();
            }

            RefreshAdaptor();
        }

        public override void Bind()
        {
            SetUpFieldHeaderAdaptor();

            // The 3 and true are passed through unchanged; accessType is read at bind time, and
            // ListViewLoaded is given as the adapter's loaded callback.
            listView.Adapter = new FieldReportAdapter(this, fieldDetails.Reports, RecievedListItemCheckClick, 3, true, accessType, ListViewLoaded);
            SetPagerYear(ViewModelBag.CropYear, ViewModelBag.FieldDetailId);

            // With an empty report list ListViewLoaded is called here directly, as RefreshAdaptor
            // also does.
            if(fieldDetails.Reports.Count == 0)
            {
                ListViewLoaded();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Called on every pause, after the base class, so the ids this activity writes into
            // ViewModelBag (CropYear, FieldDetailId, FieldReportId) are part of the saved state.
            ViewModelBag.SaveState();
        }

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            if (v.Id == Resource.Id.listView)
            {
                var info = (AdapterView.AdapterContextMenuInfo)menuInfo;
                string[] menuItems = Resources.GetStringArray(Resource.Array.field_report_menu);
                // Each entry's item id and order equal its index in field_report_menu, which
                // OnContextItemSelected relies on to match ids 0 to 3.
                for (int i = 0; i < menuItems.Length; i++)
                {
                    menu.Add(0, i, i, menuItems[i]);
                }

                // For read-only access the whole group is disabled and then only the fourth entry
                // is re-enabled; this needs at least four strings in field_report_menu or
                // GetItem(3) fails.
                if (accessType != AccessType.Full)
                {
                    menu.SetGroupEnabled(0, false);
                    menu.GetItem(3).SetEnabled(true);
                }
            }
        }

        public override bool OnContextItemSelected(IMenuItem item)
        {
            AdapterView.AdapterContextMenuInfo info = (AdapterView.AdapterContextMenuInfo)item.MenuInfo;

            int menuItemIndex = item.ItemId;
            string[] menuItems = Resources.GetStringArray(Resource.Array.field_report_menu);
            string menuItemName = menuItems[menuItemIndex];

            switch (item.ItemId)
            {
                case 0:
                    {
                        // The long-pressed row view's Id is used as the report id, the same value
                        // the edit path opens.
                        ViewModelBag.FieldReportId = Convert.ToInt32(info.TargetView.Id);
                        var intent = new Intent(this, typeof(FieldReportActivity));
                        StartActivity(intent);
                        return true;
                    }
                case 1:
                    {
                        ViewModelBag.FieldReportId = Convert.ToInt32(info.TargetView.Id);
                        var intent = new Intent(this, typeof(FieldReportActivity));
                        // Same as the edit case, but FieldReportActivity gets SaveAsNew set to
                        // true.
                        intent.PutExtra("SaveAsNew", true);
                        StartActivity(intent);
                        return true;
                    }
                case 2:
                    {
                        // Deletion is checked again here, so a selection that got past the
                        // disabled menu still does nothing without Full access.
                        if (accessType == AccessType.Full)
                        {
                            // The position, not the report id, is handed to DeleteOnLongPress, so
                            // it indexes fieldDetails.Reports directly.
                            ActivityHelper.CheckForPositiveIDsForDeleteVerificationOnLongPress(this, listView, () => DeleteOnLongPress(info.Position), info.Position);
                        }
                        return true;
                    }
                // The entry left enabled for read-only users is handled by returning true with no
                // further action.
                case 3:
                    return true;
                default:
                    return base.OnContextItemSelected(item);
            }
        }

        /// <summary>
        /// Creates the options menu and sets up its icons for the current access type.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.FieldReportViewerMenu, menu);

            // Kept so the selection, delete, email and pager code can toggle items later; until
            // this runs, menu stays null, which vp_PageSelected checks for.
            this.menu = menu;
            VerifyAccessType();

            // Items are addressed by position: 0 is add, 1 is email, 2 is delete, matching the
            // icons set here.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Add));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Email));
            menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Delete));

            if (accessType != AccessType.Full)
            {
                // An alpha of 100 dims the icons for read-only access; 255 restores them to fully
                // opaque.
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);
            }
            else
            {
                menu.GetItem(0).Icon.SetAlpha(255);
                menu.GetItem(1).Icon.SetAlpha(255);
                menu.GetItem(2).Icon.SetAlpha(255);
            }

            // Email and delete start hidden and only appear once RecievedListItemCheckClick finds
            // a selected report.
            menu.GetItem(1).SetVisible(false);
            menu.GetItem(2).SetVisible(false);

            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// When an option is clicked from the menu it will follow a set of instructions.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                //Add new report
                case Resource.Id.menu_Add:
                    {
                        if (accessType == AccessType.Full)
                        {
                            // A FieldReportId of 0 is what this add path writes before opening
                            // FieldReportActivity, while the edit paths write a real report id.
                            ViewModelBag.FieldReportId = 0;
                            Intent intent = new Intent(this, typeof(FieldReportActivity));
                            intent.PutExtra(Constants.ShouldStopReceiverConnectionKey, false);
                            StartActivity(intent);
                        }
                        else
                        {
                            // The tap only disables the item; vp_PageSelected enables it again on
                            // every page selection.
                            item.SetEnabled(false);
                        }
                        return true;
                    }
                case Resource.Id.menu_Email:
                    {
                        if (accessType == AccessType.Full)
                        {
                            // The helper runs EmailAllSelectedReports as its callback, after its
                            // own verification of the selected rows.
                            ActivityHelper.CheckForPositiveIDsForEmailVerification(this, listView, () => EmailAllSelectedReports());
                        }
                        else
                        {
                            item.SetEnabled(false);
                        }
                        return true;
                    }
                case Resource.Id.menu_delete:
                    {
                        if (accessType == AccessType.Full)
                        {
                            // The first callback does the deletion; the second logs the delete
                            // event with false and a count of 0, where the delete path itself logs
                            // true and the number removed.
                            ActivityHelper.CheckForPositiveIDsForDeleteVerification(this, listView, () => DeleteAllSelectedReports(), () => FAService.GetGASInstance().Track_App_Event(FieldScoutDeleteReportList(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), false, 0)));
                        }
                        else
                        {
                            item.SetEnabled(false);
                        }
                        return true;
                    }
                // The Home button closes this activity rather than starting FieldDetailsActivity.
                case global::Android.Resource.Id.Home:
                    Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Data that is static and is set to default until instructed otherwise
        /// </summary>
        void ResetStaticData()
        {
            ViewModelBag.CurrentProductApp = null;
            ViewModelBag.CurrentPestApp = null;
        }

        /// <summary>
        /// Action perfored when user clicks on an item in the list.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event Object.</param>
        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The adapter's row id for the tapped item is taken as the report id to edit.
            ViewModelBag.FieldReportId = Convert.ToInt32(e.Id);

            // The click is logged with where it came from (the grid) before navigation.
            FAService.GetGASInstance().Track_App_Event(FieldScoutEditJobClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, AnalyticsManager.EditJobClickedPlace.Grid));

            Intent intent = new Intent(this, typeof(FieldReportActivity));
            StartActivity(intent);
        }

        /// <summary>
        /// Deletes the data from mobile and sets flags for the server to delete report.
        /// </summary>
        void DeleteAllSelectedReports()
        {
            try
            {
                int selectedReports = 0;
                List<FieldReportViewModel> items = ((FieldReportAdapter)listView.Adapter).items;
                // Walks backwards so RemoveAt leaves lower indices unchanged; with reports at 1
                // and 3 selected out of 5, index 3 is removed first and index 1 still names the
                // same report.
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    if (items[i].IsSelected)
                    {
                        // Each selection is cleared as it is handled, so a report index read here
                        // is the same one the fieldDetails.Reports calls below use.
                        items[i].IsSelected = false;
                        fieldDetails.Reports[i].Delete();
                        // The folder path is built from FldId (0 when null) and Sys_Row_Id, read
                        // before RemoveAt drops the report from the list.
                        MobileFileManager.DeleteReportFolder(ViewModelBag.FarmMasterId, fieldDetails.Reports[i].FldId ?? 0, fieldDetails.Reports[i].Sys_Row_Id);
                        fieldDetails.Reports.RemoveAt(i);
                        selectedReports++;
                    }
                }
                // No selection remains after the loop, so email and delete are hidden again.
                menu.GetItem(1).SetVisible(false);
                menu.GetItem(2).SetVisible(false);
                RefreshAdaptor();
                FAService.GetGASInstance().Track_App_Event(FieldScoutDeleteReportList(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), true, selectedReports));
            }
            catch (Exception err)
            {
                // The exception is logged and not rethrown; reports removed before it stay
                // removed, and the later hide, refresh and event logging are skipped.
                BraverixLogger.DefaultLogger.LogException(err);
            }
        }

        /// <summary>
        /// Removes one report at the given list position with the same delete and folder steps as
        /// the multi-select path, and logs a count of 1; the menu items are left as they are.
        /// </summary>
        void DeleteOnLongPress(int position)
        {
            fieldDetails.Reports[position].Delete();
            MobileFileManager.DeleteReportFolder(ViewModelBag.FarmMasterId, fieldDetails.Reports[position].FldId ?? 0, fieldDetails.Reports[position].Sys_Row_Id);
            fieldDetails.Reports.RemoveAt(position);
            RefreshAdaptor();
            FAService.GetGASInstance().Track_App_Event(FieldScoutDeleteReportList(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), true, 1));
        }

        /// <summary>
        /// Emails all the selected reports.
        /// </summary>
        void EmailAllSelectedReports()
        {
            List<ReportUrlGenerator.ReportEmailObject> reportObjects = new List<ReportUrlGenerator.ReportEmailObject>();
            string title;

            // Reads IsSelected on the reports, which the adapter items are, so a selected report
            // scrolled out of view is emailed too; each selection is cleared as it is collected.
            for (int i = fieldDetails.Reports.Count - 1; i >= 0; i--)
            {
                if (fieldDetails.Reports[i].IsSelected)
                {
                    fieldDetails.Reports[i].IsSelected = false;
                    reportObjects.Add(new ReportUrlGenerator.ReportEmailObject
                    {
                        ReportId = fieldDetails.Reports[i].Id,
                        FieldId = fieldDetails.Reports[i].FldId,
                        DateTime = (fieldDetails.Reports[i].Date ?? DateTime.Now).ToString("ddd, MMM. dd")
                    });
                }
            }
            // Selections were cleared in the loop, so the email and delete items are hidden and
            // the rows redrawn unchecked.
            menu.GetItem(1).SetVisible(false);
            menu.GetItem(2).SetVisible(false);
            RefreshAdaptor();

            //the format of the title will be "Grower Name - Field Name - Date" in the case of one report, 
            //and "Grower Name - Field Name" for more than one report.
            title = reportObjects.Count == 1 ? Mitevex.Core.DataModel.FarmMaster.GetFarmOrGrowerName(ViewModelBag.FarmMasterId) + " - " + fieldDetails.Name + " - " + reportObjects[0].DateTime :
                Mitevex.Core.DataModel.FarmMaster.GetFarmOrGrowerName(ViewModelBag.FarmMasterId) + " - " + fieldDetails.Name;

            // The collected reports, gathered in reverse list order, are sent as one email request
            // for PDF reports under the title built above.
            ReportUrlGenerator.SendReportEmail(this, reportObjects.ToArray(), title, ReportUrlType.ReportPdf);

            FAService.GetGASInstance().Track_App_Event(FieldScoutEmailReportList(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), reportObjects.Count));
        }

        /// <summary>
        /// Event that occurs when the item is clicked
        /// </summary>
        /// <param name="sender">Sender.</param>
        public void RecievedListItemCheckClick(CheckBox sender)
        {
            try
            {
                List<FieldReportViewModel> items = ((FieldReportAdapter)listView.Adapter).items;
                // Stops at the first selected item: one selection is enough to show email and
                // delete, and only a full pass with none found hides them.
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].IsSelected)
                    {
                        menu.GetItem(1).SetVisible(true);
                        menu.GetItem(2).SetVisible(true);
                        return;
                    }
                }
                menu.GetItem(1).SetVisible(false);
                menu.GetItem(2).SetVisible(false);
            }
            catch (Exception err)
            {
                BraverixLogger.DefaultLogger.LogException(err);
            }
        }

        /// <summary>
        /// Repoints the adapter at fieldDetails.Reports before notifying it, so a list that was
        /// reloaded or had reports removed is what gets drawn.
        /// </summary>
        public void RefreshAdaptor()
        {
            ((FieldReportAdapter)listView.Adapter).items = fieldDetails.Reports;
            ((FieldReportAdapter)listView.Adapter).NotifyDataSetChanged();

            if (fieldDetails.Reports.Count == 0)
            {
                ListViewLoaded();
            }
        }

        void vp_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            // Pages at or beyond yearsList.Count are ignored, since they have no year entry to
            // switch to.
            if (e.Position < yearsList.Count)
            {
                if (menu != null)
                {
                    // Re-enables the add item on any page selection, undoing the disable a
                    // read-only tap on add applies.
                    menu.GetItem(0).SetEnabled(true);
                }

                // Nothing reloads when the page matches the bag's current year and field, so
                // reselecting the same page costs no fetch.
                if (ViewModelBag.CropYear != yearsList[e.Position].CropYear || ViewModelBag.FieldDetailId != yearsList[e.Position].Id)
                {
                    ViewModelBag.CropYear = yearsList[e.Position].CropYear;
                    ViewModelBag.FieldDetailId = yearsList[e.Position].Id;
                    // The new field details are stored both in the bag and in fieldDetails, which
                    // the adapter and delete code read.
                    ViewModelBag.CurrentField = fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
                    // Access depends on the crop year and field just written to the bag, so it is
                    // checked again before the icons are re-dimmed.
                    VerifyAccessType();
                    if (menu != null)
                    {
                        if (accessType != AccessType.Full)
                        {
                            menu.GetItem(0).Icon.SetAlpha(100);
                            menu.GetItem(1).Icon.SetAlpha(100);
                            menu.GetItem(2).Icon.SetAlpha(100);
                        }
                        else
                        {
                            menu.GetItem(0).Icon.SetAlpha(255);
                            menu.GetItem(1).Icon.SetAlpha(255);
                            menu.GetItem(2).Icon.SetAlpha(255);
                        }
                    }

                    // Reloads through GetData, which fetches the reports for the field and year
                    // written above.
                    GetRefreshableData();
                }
            }
        }

        public override void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            // Access is checked for field scouting against the bag's account, crop year, farm and
            // field, with the farm's CmpId defaulting to 0 when null.
            accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.FieldScouting, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.FieldDetailId);
            if (accessType != AccessType.Full)
            {
                // For anything below Full the Content layout is set to read-only; a Full result
                // does not undo it here.
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.Content));
            }
        }
    }
}
