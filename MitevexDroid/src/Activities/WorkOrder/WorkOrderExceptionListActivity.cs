/*
 * Lists the selected work orders that still have status 1 and lets the user open one or mark them
 * all done. GetData loads each id from ViewModelBag.SelectedWorkOrderIds into a SessionViewModel
 * and keeps the status-1 sessions in Sessions; it also raises hasInvalidSession when any loaded
 * session fails material validation. Bind reads both to show the exception banner, set the
 * mark-as-done menu item and fill the list. Marking done goes from a one-item dialog to
 * DateTimeDialogFragment, then OnDateTimeSet, MarkSelectedWorkToDone and Finish. Many steps also
 * read or write the shared ViewModelBag.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Android.Runtime;
using Mitevex.Droid.Activities.GenericDialogs;

namespace Mitevex.Droid.Activities.WorkOrder
{

    [Activity(Label = "@string/workOrders", ParentActivity = typeof(WorkOrderListActivity), 
        ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class WorkOrderExceptionListActivity : MitevexActivity,
                                          DateTimeDialogFragment.OnDateTimeSetListner
    {
        const int WO_LAUNCH_SCREEN = 1;
        ListView lvWorkOrders;
        private RelativeLayout rlExceptionText;
        private bool hasInvalidSession;
        /// <summary>
        /// Only status-1 sessions; rebuilt by GetData, shown by Bind's adapter and processed by
        /// MarkSelectedWorkToDone.
        /// </summary>
        private List<SessionViewModel> Sessions = new List<SessionViewModel>();
        /// <summary>
        /// Labels of the mark-as-done dialog; alertItem_Click maps the clicked index back to one of
        /// these strings.
        /// </summary>
        List<string> alertDialogList = new List<string>();

        public WorkOrderExceptionListActivity()
        {
            Threadit = false;
        }

        public WorkOrderExceptionListActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.WorkOrderExceptionList);

            rlExceptionText = FindViewById<RelativeLayout>(Resource.Id.rlExceptionText);

            lvWorkOrders = ActivityHelper.HookUpListView(view, 
                                                        listview_ItemClick, 
                                                        null, 
                                                        Resource.Id.lvWorkOrders);

            alertDialogList.Add(GetString(Resource.String.markAllSelectedWorkAsDone));
        }

        public override void GetData()
        {
            // Clears the list and resets the flag so a repeated call through GetRefreshableData
            // starts fresh rather than appending or keeping an old failure.
            Sessions.Clear();
            hasInvalidSession = false;

            foreach (long id in ViewModelBag.SelectedWorkOrderIds)
            {
                var sess = new SessionViewModel();

                sess.Get(id);

                // StsId is nullable, so null and any status other than 1 are left out of the list.
                if (sess.StsId != null && sess.StsId == 1)
                {
                    Sessions.Add(sess);
                }

                // Validation runs on every loaded session, listed or not, so a failing session
                // with status 4 still shows the banner and hides mark-as-done.
                if (!SessionViewModel.WorKOrderMaterialValidation(sess))
                {
                    hasInvalidSession = true;
                }
            }
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            // Starts from Gone so a rebind after the data becomes valid hides a banner left
            // visible by an earlier bind.
            rlExceptionText.Visibility = Android.Views.ViewStates.Gone;

            if (hasInvalidSession)
            {
                rlExceptionText.Visibility = Android.Views.ViewStates.Visible;
            }

            // menu is null until OnCreateOptionsMenu has run, which applies the same rule itself.
            // If there is no failure and no session, this branch leaves the item's visibility
            // unchanged.
            if (menu != null)
            {
                if (hasInvalidSession)
                {
                    menu.FindItem(Resource.Id.menuMarkAsDone).SetVisible(false);
                }
                else if (Sessions.Count > 0)
                {
                    menu.FindItem(Resource.Id.menuMarkAsDone).SetVisible(true);
                }
            }

            lvWorkOrders.Adapter = new Mitevex.Droid.Activities.Adaptors.WorkOrderExceptionListAdapter(this, Sessions);
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {

        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Layout.WorkOrerListOption, menu);
            this.menu = menu;

            // The menu layout is shared, so items that don't apply to this screen are hidden.
            menu.FindItem(Resource.Id.menuRefresh).SetVisible(false);
            menu.FindItem(Resource.Id.menuDone).SetVisible(false);
            menu.FindItem(Resource.Id.menuMarkAsDone).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.Check));
            // Shown only when at least one eligible session is loaded and none fails.
            menu.FindItem(Resource.Id.menuMarkAsDone).SetVisible(!hasInvalidSession && Sessions.Count > 0);
            menu.FindItem(Resource.Id.menuSearch).SetVisible(false);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Events for menu options.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;


                // Opens a small list dialog pinned to the top-right corner, just below the action
                // bar.
                case Resource.Id.menuMarkAsDone:
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    ActivityHelper.SetBuilderItems(alert, alertDialogList.ToArray(), alertItem_Click);
                    Dialog dialogMenu = alert.Create();
                    WindowManagerLayoutParams wmlp = dialogMenu.Window.Attributes;
                    wmlp.Gravity = GravityFlags.Right | GravityFlags.Top;
                    int margin = 60;
                    wmlp.Y = margin; //set the button margin from top
                    dialogMenu.Window.Attributes = wmlp;
                    dialogMenu.Show();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        void alertItem_Click(object sender, DialogClickEventArgs args)
        {
            // Matches on the label text, so the check does not depend on the entry's position in
            // the list.
            if (alertDialogList[args.Which] == GetString(Resource.String.markAllSelectedWorkAsDone))
            {
                var timePickerDialog = new Mitevex.Droid.Activities.GenericDialogs.DateTimeDialogFragment();
                // The picked time is expected back through OnDateTimeSet, from the listener
                // interface this activity implements.
                timePickerDialog.Show(FragmentManager, "timePicker");
            }
        }

        /// <summary>
        /// For each session with TskType "W", copies it into a new session of type "A" with status
        /// 4 and saves it, then sets the original to status 4. Sessions of any other type are
        /// skipped, and the activity closes after the loop even when nothing was changed.
        /// </summary>
        private void MarkSelectedWorkToDone(DateTime endDateTime)
        {
            foreach(SessionViewModel session in Sessions)
            {                                
                // Reset for each session before Clone takes it by ref.
                int DoneCount = 0;

                if (session.TskType == "W")
                {
                    ViewModelBag.CropYear = session.CropYear;
                    // Loads the child collections into the session before Clone copies it with
                    // WorkOrderMaterials.AllMaterials.
                    session.GetSeeds();
                    session.GetFertilizers();
                    session.GetPesticides();
                    session.GetAssets();
                    session.GetImplements();
                    session.GetOperators();
                    session.GetGuidanceLines();
                    session.GetHarvests();
                    session.GetSessionHarvests();

                    var NewSession = session.Clone(session.FldId, 
                                                   session, 
                                                   ref DoneCount, 
                                                   WorkOrderMaterials.AllMaterials, 
                                                   null, 
                                                   markOtherSessionTaskAsDone: true,
                                                    isAutoClonedSession: true);
                    NewSession.TskType = "A";
                    NewSession.SetMaterialsType("A");
                    NewSession.StsId = 4;
                    NewSession.DisplayArea = session.DisplayArea;
                    // Start and end both take the picked time, so picking 14:30 yields a record
                    // that starts and ends at 14:30.
                    NewSession.StartDateTimeLocal = NewSession.EndDateTimeLocal = endDateTime;
                    NewSession.Update();
                    // The original is updated only after the clone is saved, and only its session
                    // and session-task rows are written.
                    session.StsId = 4;
                    session.UpdateSessionAndSessionTaskOnly();
                }

            }
            Finish();
        }

        private void listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            SessionViewModel sess = new SessionViewModel();
            // Loads the session by the row id the adapter reports for the clicked item.
            sess.Get(e.Id);

            if (sess != null)
            {
                var FieldTaskScreen = new Intent(this, typeof(FieldTaskActivity));
                ViewModelBag.workOrderFieldIds = new List<int>();

                // For a "W" session, the field task screen gets every field in the same work-order
                // group with the same status, crop year and farm. Any other type gets just its own
                // field.
                if (sess.TskType == "W")
                {
                    ViewModelBag.workOrderFieldIds = SessionViewModel.GetAllFieldIdsByWorkOrderGroupIdAndStatus(sess.WorkOrderGroupId, 
                                                                                                            sess.StsId, 
                                                                                                            sess.CropYear, 
                                                                                                            ViewModelBag.FarmMasterId, 
                                                                                                            sess.FldId);
                }
                else
                {
                    ViewModelBag.workOrderFieldIds.Add(sess.FldId);
                }

                // FieldReportId is passed only when it has a value and that value is not 0.
                if (sess.FieldReportId != null && sess.FieldReportId != 0)
                {
                    FieldTaskScreen.PutExtra("FieldReportId", sess.FieldReportId.GetValueOrDefault());
                }

                // Flags the launch as coming from this exception list and names the session to
                // open.
                FieldTaskScreen.PutExtra("FromException", true);
                FieldTaskScreen.PutExtra("SessionID", sess.ID);
                ViewModelBag.FieldDetailId = sess.FldId;
                // Fills the shared field details and crop year before the next screen starts,
                // because that screen works from ViewModelBag.
                ViewModelBag.GetSessionFieldDetails(sess.FldId, sess.CropYear);
                ViewModelBag.CropYear = sess.CropYear;
                StartActivity(FieldTaskScreen);
            }
        }

        /// <summary>
        /// Callback from the date-time picker; the chosen moment becomes the time stamp for every
        /// cloned "A" session.
        /// </summary>
        public void OnDateTimeSet(DateTime dateTimeSet)
        {
            MarkSelectedWorkToDone(dateTimeSet);
        }
    }

}
