/*
 * Lists every field of the current work order and shows, per field, the guidance lines from the
 * work order's sessions that share the current task's type, plus the task's own SessionGuidances.
 * The MitevexActivity hooks FindViews, GetData and Bind set up the list view, load fields,
 * sessions and patterns, and build the adapter. Tapping a row opens the guidance line screen for
 * that field. Because of ConfigurationChanges, Android does not recreate the activity when screen
 * size or orientation changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using static Mitevex.Core.ViewModel.ViewModelBag;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(ParentActivity = typeof(FieldGuidanceLinesFragment), ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class FieldGuidanceLinesListActivity : MitevexActivity
    {
        private List<SessionGuidancePatternViewModel> sessionGuidancePatterns;
        private List<FieldDetailLightViewModel> fieldDetails;
        /// <summary>
        /// Only sessions whose TskType matches the current task's; the adapter gets these alongside
        /// the field details and patterns.
        /// </summary>
        private List<SessionViewModel> sessions;
        private FieldGuidanceLinesListAdapter fieldGuidanceLinesListAdapter;
        private ListView lvList;

        public FieldGuidanceLinesListActivity()
        {
            Threadit = false;
        }

        public FieldGuidanceLinesListActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        public override void FindViews()
        {
            // The base helper inflates the layout and returns the root view that the list is found
            // in.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldGuidanceLinesList);

            lvList = view.HookUpListView(listView_ItemClick
                , null
                , Resource.Id.swipeGuidanceLineViews
            );
        }

        public override void GetData()
        {
            sessionGuidancePatterns = new List<SessionGuidancePatternViewModel>();
            fieldDetails = new List<FieldDetailLightViewModel>();

            ActivityHelper.SetSessionTaskObject();

            // Keeps the order of workOrderFieldIds, with one detail loaded per id for the current
            // CropYear.
            foreach (int fieldId in ViewModelBag.workOrderFieldIds)
            {
                fieldDetails.Add(FieldDetailLightViewModel.GetByIdAndYearLight(fieldId, CropYear));
            }

            sessions = SessionViewModel.GetWorkOrderByWorkOrderGroupId(CurrentSessionTask.WorkOrderGroupId).Where(x => x.TskType == CurrentSessionTask.TskType).ToList();

            // Each session's guidance lines are loaded before they are collected.
            foreach (SessionViewModel session in sessions)
            {
                session.GetGuidanceLines();
                sessionGuidancePatterns.AddRange(session.GuidanceLines);
            }

            sessionGuidancePatterns.AddRange(ViewModelBag.CurrentSessionTask.SessionGuidances);

            Title = GetString(Resource.String.guidanceLinesTitle);
        }

        public override void GetRefreshableData()
        {

        }

        public override void Bind()
        {
            fieldGuidanceLinesListAdapter = new FieldGuidanceLinesListAdapter(this, fieldDetails, sessions, sessionGuidancePatterns, 16);

            lvList.Adapter = fieldGuidanceLinesListAdapter;
        }

        public override void ReBind()
        {
            // Replaces only the patterns, using the group query without the current task's
            // SessionGuidances; fieldDetails and sessions keep their GetData values.
            sessionGuidancePatterns = SessionViewModel.GetSessionGuidanceLinesByWorkOrderGroupId(CurrentSessionTask.WorkOrderGroupId.GetValueOrDefault(), CurrentSessionTask.OperationGroupId, CurrentSessionTask.StsId);
            Bind();
        }

        public override void Refresh()
        {

        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this, typeof(FieldGuidanceLinesActivity));
            // The row id is taken as the field id, narrowed from long to int.
            intent.PutExtra("fieldId", Convert.ToInt32(e.Id));
            StartActivity(intent);
        }
    }
}
