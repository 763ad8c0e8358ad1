using System;

namespace Mitevex.Sync.DataServices
{
    /// <summary>
    /// A table of the service registry kept by TablesInitializer._Initialize: the local table's
    /// service name and collection path, its group, how far back it syncs, and its place in the
    /// download and upload order.
    /// </summary>
    public abstract class Table
    {
        public enum TableGroupName
        {
            Update,
            Lookup,
            Detail,
            Template,
            Sync,
            Notification
        }

        public enum SyncTimeFrames
        {
            FullSync,
            WholeYearSync
        }

        protected Table(string name, string collection)
        {
            Name = name;
            Collection = collection;
        }

        public string Name { get; private set; }

        public string Collection { get; private set; }

        public TableGroupName TableGroup { get; set; }

        public SyncTimeFrames SyncTimeFrame { get; set; }

        public int DownloadOrder { get; set; }

        public int UploadOrder { get; set; }
    }

    /// <summary>A table of rows of T, with the selector of a row's integer key (null for rows without one).</summary>
    public abstract class Table<T> : Table
    {
        protected Table(string name, string collection, Func<T, int?> id) : base(name, collection)
        {
            Id = id;
        }

        public Func<T, int?> Id { get; private set; }
    }

    /// <summary>A table the device edits and uploads.</summary>
    public class UpdateTable<T> : Table<T>
    {
        public UpdateTable(string name, string collection, Func<T, int?> id) : base(name, collection, id)
        {
        }
    }

    /// <summary>A table that only comes down from the server.</summary>
    public class LookupTable<T> : Table<T>
    {
        public LookupTable(string name, string collection, Func<T, int?> id) : base(name, collection, id)
        {
        }
    }

    /// <summary>A table of the detail rows of a main table.</summary>
    public class DetailTable<T> : Table<T>
    {
        public DetailTable(string name, string collection, Func<T, int?> id) : base(name, collection, id)
        {
        }
    }

    /// <summary>A main table that detail tables belong to.</summary>
    public class MainTable<T> : Table<T>
    {
        public MainTable(string name, string collection, Func<T, int?> id) : base(name, collection, id)
        {
        }
    }
}
