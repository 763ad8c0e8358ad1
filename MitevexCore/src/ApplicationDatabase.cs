using Mitevex.Core.DataModel;

namespace Mitevex.Core
{
    /// <summary>
    /// Access to the current company database for the schema patches.
    /// </summary>
    public static class ApplicationDatabase
    {
        /// <summary>
        /// Creates tables and runs statements on Database.Instance, the database open at the time
        /// of the call.
        /// </summary>
        public static class DatabaseHelperService
        {
            /// <summary>
            /// Creates the table of the mapped class, or adds the columns it lacks when it exists.
            /// </summary>
            public static int CreateTable<T>()
            {
                return Database.Instance.CreateTable(typeof(T));
            }

            public static int Execute(string query, params object[] args)
            {
                return Database.Instance.Execute(query, args);
            }
        }
    }
}
