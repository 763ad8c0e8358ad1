/*
 * Keeps, in the separate system database (Database.SystemInstance), the mapping from an account
 * and organization to the per-account database file name and its access key. Lookups by id, name,
 * account and organization return the first matching row or null. InsertNewMapping derives the
 * file name from the account name and either inserts or overwrites the row with that file name.
 * Because DBName is the primary key, Update and Delete match rows by file name, not by Id.
 */
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class SysBrireBexDBMap : ISystemModel
    {
        public int Id { get; set; }
        public string AccountName { get; set; }
        public int AccountId { get; set; }
        public bool Impersonation { get; set; }
        public string OrganizationName { get; set; }
        public int OrganizationId { get; set; }
		/// <summary>
		/// DBName rather than Id is the key, so two mappings cannot share a file name.
		/// </summary>
		[PrimaryKey]
        public string DBName { get; set; }
        public string AccessKey { get; set; }

        public ISystemModel Get(int Id)
        {
            // Queries the Id column, which is not the primary key; returns the first match or
            // null.
            var dbMaps = Database.SystemInstance.Query<SysBrireBexDBMap>("Select * from SysBrireBexDBMap where Id = ?", Id);
            if (dbMaps != null && dbMaps.Count > 0)
            {
                return dbMaps[0];
            }
            return null;
        }

        public static List<SysBrireBexDBMap> GetAll()
        {
            var dbMap = Database.SystemInstance.Query<SysBrireBexDBMap>("Select * from SysBrireBexDBMap");
            if (dbMap != null && dbMap.Count > 0)
            {
                return dbMap;
            }
            return null;
        }

        public static SysBrireBexDBMap GetByDBName(string dbName)
        {
            var dbMap = Database.SystemInstance.Query<SysBrireBexDBMap>("Select * from SysBrireBexDBMap where DBName = ?", dbName);
            if (dbMap != null && dbMap.Count > 0)
            {
                return dbMap[0];
            }
            return null;
        }

        public static SysBrireBexDBMap GetByLogin(string name)
        {
            // Matches AccountName exactly; the first matching row is returned.
            var dbMap = Database.SystemInstance.Query<SysBrireBexDBMap>("Select * from SysBrireBexDBMap where AccountName = ?", name);
            if (dbMap != null && dbMap.Count > 0)
            {
                return dbMap[0];
            }
            return null;
        }

        public static SysBrireBexDBMap GetByAccountId(int accountId)
        {
            var dbMap = Database.SystemInstance.Query<SysBrireBexDBMap>("Select * from SysBrireBexDBMap where AccountId = ?", accountId);
            if (dbMap != null && dbMap.Count > 0)
            {
                return dbMap[0];
            }
            return null;
        }

        public static SysBrireBexDBMap GetByAccountIdAndOrgId(int accountId, int OrgId)
        {
            /*backwards compatibility needed to keep old dbs working*/
            if (OrgId == 0)
            {
                // An organization id of 0 falls back to an account-only lookup, which returns the
                // first row for the account whatever its organization.
                return GetByAccountId(accountId);
            }

            var dbMap = Database.SystemInstance.Query<SysBrireBexDBMap>("Select * from SysBrireBexDBMap where AccountId = ? and OrganizationId = ?", accountId, OrgId);
            if (dbMap != null && dbMap.Count > 0)
            {
                return dbMap[0];
            }
            return null;
        }

        public static List<SysBrireBexDBMap> GetMixedCaseMaps()
        {
            // Returns maps whose DBName contains characters that lower() changes, e.g. "Acct.db"
            // is returned but "acct.db" is not; SQLite column names are case-insensitive, so both
            // spellings refer to DBName.
            return Database.SystemInstance.Query<SysBrireBexDBMap>("Select * from SysBrireBexDBMap where lower(DBname) != DBNAme");
        }

        public static void InsertNewMapping(string name, string key, int accountId, int OrganizationId, string OrganizationName, bool impersonation=false)
        {
            // The file name is the account name plus ".db", e.g. "acct" gives "acct.db". A new Id
            // is taken on both paths, so an updated row is written with the new Id.
            var dbMap = new SysBrireBexDBMap()
            {
                Id = Database.SystemInstance.GetNextId("SysBrireBexDBMap", "Id"),
                AccountName = name,
                DBName = name + ".db",
                AccessKey = key,
                AccountId = accountId,
                OrganizationId = OrganizationId
            };
            if (OrganizationName != null)
            {
                dbMap.OrganizationName = OrganizationName;
            }
            var existingMap = SysBrireBexDBMap.GetByDBName(dbMap.DBName);
            if (existingMap == null)
            {
                dbMap.Impersonation = impersonation;
                Database.SystemInstance.Insert(dbMap);
            }
            else
            {
                // On an existing row the stored Impersonation flag is kept and the impersonation
                // argument is ignored.
                dbMap.Impersonation = existingMap.Impersonation;
                Database.SystemInstance.Update(dbMap);
            }
        }

        public static void DeleteMapping(string name)
        {
            // Removes every row for this account name, across all organizations.
            Database.SystemInstance.Execute("delete from SysBrireBexDBMap where AccountName = ?", name);
        }

        public static void ClearDB()
        {
            Database.SystemInstance.Execute("delete from SysBrireBexDBMap");
        }

        public void Insert()
        {
            Database.SystemInstance.Insert(this);
        }

        public void Delete()
        {
            Database.SystemInstance.Delete(this);
        }

        public void Update()
        {
            Database.SystemInstance.Update(this);
        }
    }
}
