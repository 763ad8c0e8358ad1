/*
 * Stores error records in the system database, keyed by an auto-incremented Id, and exposes them
 * for search by error time. Only inserts and reads do any work; Update and Delete are empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.DataModel
{
    public class ErrorLog : ISystemModel, ISearchable
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public string ErrorMessage { get; set; }
        public DateTime ErrorTime { get; set; }
        public string StackTrace { get; set; }

        /// <summary>
        /// Formats the time as 24-hour time, followed by day.month.year without leading zeros on
        /// the day or month.
        /// </summary>
        public string DisplayValue1 { get { return ErrorTime.ToString("HH:mm:ss - d.M.yyyy"); } }
        public string DisplayValue2 { get { return ""; } }
        public string DisplayValue3 { get { return ""; } }
        public DateTime? SearchDate { get { return ErrorTime; } }

        public ISystemModel Get(int Id) {
            return Database.SystemInstance.Query<ErrorLog>("Select * from ErrorLog where id = ?", Id)[0];
        }

        public static List<ErrorLog> GetAllErrors()
        {
            // Returns every logged error, newest first.
            return Database.SystemInstance.Query<ErrorLog>("Select * from ErrorLog order by ErrorTime desc");
        }

        public void Insert() { Database.SystemInstance.Insert(this); }
        public void Update() { }
        public void Delete() { }

        public override string ToString() {
            return "Error at: " + ErrorTime.ToString("ddd, MMM. dd") + " Message: " + ErrorMessage + " \n StackTrace: " + StackTrace;
        }
    }
}
