/*
 * Records login times in the system database, one new row per login, and reads back the latest
 * one. There is no primary key, so rows for the same login pile up, and Update uses the SQLite
 * rowid to change only the newest row for that login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class SysLastLogin : ISystemModel
    {
        public string Login { get; set; }
        public DateTime LoginTime { get; set; }

        /// <summary>
        /// The query has no ORDER BY, so which row comes back for a login with several rows is not
        /// fixed.
        /// </summary>
        public ISystemModel Get(string name)
        {
            var logins = Database.SystemInstance.Query<SysLastLogin>("Select * from SysLastLogin where Login = ?", name);
            if (logins != null && logins.Count > 0)
            {
                return logins[0];
            }
            return null;
        }

        public static SysLastLogin GetLastLogin()
        {
            // Returns the newest row across all logins, or null if the table is empty.
            var logins = Database.SystemInstance.Query<SysLastLogin>("Select * from SysLastLogin order by LoginTime desc");
            if (logins != null && logins.Count > 0)
            {
                return logins[0];
            }
            return null;
        }

        public static List<SysLastLogin> GetAll()
        {
            var logins = Database.SystemInstance.Query<SysLastLogin>("Select * from SysLastLogin order by LoginTime desc");
            if (logins != null && logins.Count > 0)
            {
                return logins;
            }
            return null;
        }

        public static void RemoveAllLastLogins(string accountName)
        {
            Database.SystemInstance.Execute("delete from SysLastLogin where Login = ?", accountName);
        }


        public static void SetLastLogin(string coachName)
        {
            // Always inserts; earlier rows for the same name are kept. DateTime.Now stores local
            // time.
            var coach = new SysLastLogin() { Login = coachName, LoginTime = DateTime.Now};
            Database.SystemInstance.Insert(coach);
        }

        public static void ClearDB()
        {
            Database.SystemInstance.Execute("delete from SysLastLogin");
        }

        public void Update()
        {
            // Without a primary key, the rowid subquery picks the single newest row for this Login
            // so that only that row gets the new LoginTime.
            Database.SystemInstance.Execute("update SysLastLogin set LoginTime = ? where rowid = (select rowid from SysLastLogin where Login = ? order by LoginTime desc limit 1)", LoginTime, Login);
        }
    }
}
