using System;
using System.Collections.Generic;
using System.Linq;

using Mitevex.Core.DataModel;

namespace Mitevex.Sync.Models
{
    /// <summary>
    /// Counts are recomputed from DataEvents on every read, so each read costs one pass over the
    /// list.
    /// </summary>
    public class DataSyncCount
    {
        /// <summary>
        /// the data events captured during a data syncronization.
        /// </summary>
        public List<DataSyncEvent> DataEvents { get; }

        public DataSyncCount()
        {
            DataEvents = new List<DataSyncEvent>();
        }

        public Int32 InsertCount
        {
            get { return DataEvents.Count(x => x.EventType == DataEventType.Insert); }
        }

        public Int32 UpdateCount
        {
            get { return DataEvents.Count(x => x.EventType == DataEventType.Update); }
        }

        public Int32 DeleteCount
        {
            get { return DataEvents.Count(x => x.EventType == DataEventType.Delete); }
        }

        public Int32 Count
        {
            get { return DataEvents.Count; }
        }

        /// <summary>
        /// Only the row id and row version are copied from each model. The models sequence is
        /// enumerated once here.
        /// </summary>
        public void AddEvents(IEnumerable<IDataModel> models, String table, DataEventType dataEventType)
        {
            DataEvents.AddRange(models.Select(x => new DataSyncEvent { SysRowId = x.sys_row_id, SysRowVersion = x.sys_row_version, Table = table, EventType = dataEventType }));
        }

        public void AddEvent(IDataModel model, String table, DataEventType dataEventType)
        {
            var evt = new DataSyncEvent { SysRowId = model.sys_row_id, SysRowVersion = model.sys_row_version, Table = table, EventType = dataEventType };
            DataEvents.Add(evt);
        }

        /// <summary>
        /// Virtual so FilteredDataSyncCount can filter incoming events. AddEvent and AddEvents
        /// always bypass this.
        /// </summary>
        public virtual void Add(DataSyncCount syncCount)
        {
            Add(syncCount.DataEvents);
        }

        protected void Add(IEnumerable<DataSyncEvent> syncEvents)
        {
            DataEvents.AddRange(syncEvents);
        }
    }

    /// <summary>
    /// filtered version of the DataSyncCount
    /// </summary>
    public class FilteredDataSyncCount : DataSyncCount
    {
        public FilteredDataSyncCount()
        {
            Filter = x => _tableNames.Any(name => name == x.Table);
        }

        /// <summary>
        /// This is a public field and can be replaced. A null Filter makes Add throw
        /// ArgumentNullException.
        /// </summary>
        public Func<DataSyncEvent, Boolean> Filter;

        private readonly List<String> _tableNames = new List<String>();
        public override void Add(DataSyncCount syncCount)
        {
            Add(syncCount.DataEvents.Where(Filter));
        }
    }

    /// <summary>
    /// stores the event details for each synced record
    /// </summary>
    public class DataSyncEvent
    {
        /// <summary>
        /// the ID of the synced record
        /// </summary>
        public Guid SysRowId { get; set; }

        /// <summary>
        /// the servers version of the record
        /// </summary>
        public byte[] SysRowVersion { get; set; }

        /// <summary>
        /// the type of event that was seen during synronization
        /// </summary>
        public DataEventType EventType { get; set; }

        /// <summary>
        /// the table where the sync event occured
        /// </summary>
        public String Table { get; set; }
    }

    /// <summary>
    /// the event that takes place on the server to indicate that 
    /// data has changed and the event hook needs to respond
    /// </summary>
    public class SyncTriggerStatus
    {

        /// <summary>
        /// the events that triggered the status change
        /// </summary>
        public IEnumerable<DataSyncEvent> DataSyncEvents { get; }

        /// <summary>
        /// Stores the sequence as passed. A deferred query is re-run each time DataSyncEvents is
        /// enumerated.
        /// </summary>
        public SyncTriggerStatus(IEnumerable<DataSyncEvent> dataSyncEvents)
        {
            this.DataSyncEvents = dataSyncEvents;
        }
    }

}
