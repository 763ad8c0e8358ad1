/*
 * Shows every row of the SysDataEvent table in a ListView. GetData loads the rows into items and
 * Bind hands them to a DataSyncEventAdaptor, so Bind depends on GetData having run first. The
 * remaining overrides and helpers have empty bodies.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Mitevex.Sync.Models;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;


namespace Mitevex.Droid.Activities.Options
{
    [Activity(Label = "Event Sys Entries", ParentActivity = typeof(FarmMasterActivity))]
    public class DataSyncEventActivity : MitevexActivity
    {
        List<SysDataEvent> items;
        ListView lvSysData;

        public DataSyncEventActivity()
        {
            Threadit = false;
            ReturnOnResume = true;
        }

        /// <summary>
        /// Runtime constructor that Xamarin.Android calls when it wraps an existing Java peer; it
        /// runs none of the setup in the parameterless constructor.
        /// </summary>
        public DataSyncEventActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            this.view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.DataSyncEventActivity);

            lvSysData = FindViewById<ListView>(Resource.Id.lvSysData);
        }

        public override void GetData()
        {
            // The query has no WHERE or ORDER BY, so the whole table is loaded and rows come back
            // in whatever order the database returns them.
            items = Database.Instance.Query<SysDataEvent>("Select * from SysDataEvent");
        }

        public override void GetRefreshableData()
        {
        }

        public override void Refresh()
        {
        }

        public override void Bind()
        {
            // items is null until GetData runs, so calling Bind first would throw; the array
            // handed to the adaptor is a snapshot taken at this moment.
            DataSyncEventAdaptor adaptor = new DataSyncEventAdaptor(this, items.ToArray());
            ActivityHelper.HookUpListView(view, null, adaptor, Resource.Id.lvSysData);
        }

        public override void ReBind()
        {
        }

        private void Save()
        {
        }

        private bool Validate()
        {
            return true;
        }
    }
}
