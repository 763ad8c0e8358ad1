/*
 * Describes one database patch, as either a SQL string or an action, tagged with the version it
 * brings the database to. GetAllRelevantPatches and GetLastPatchNum get patches and the last patch
 * number from FarmDBPatches. ApplyPatch runs a patch and, only on success, records its version
 * through the given DBVersion. A query string holding "VersionReset" is a marker, not SQL: it is
 * never executed and sets the saved version to the number after "VersionReset:".
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class DBPatch : IDataModel
    {
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKey()]
        public int Id { get; private set; }
        public int DBVersion { get; set; }
        public DateTime patchDate { get; set; }
        //This property will have either the query or will have an function reference to an action
        public string PatchQueryString { get; set; }
        /// <summary>
        /// A public field, not a property, so SQLite.Net does not map it to a column.
        /// </summary>
        public Action patchAction;

        public DBPatch()
        {
        }
        public DBPatch(int Id, int DBVersion, DateTime patchDate, string
                       queryString)
        {
            this.Id = Id;
            this.DBVersion = DBVersion;
            this.patchDate = patchDate;
            this.PatchQueryString = queryString;
        }
        public DBPatch(int id, int DBVersion, DateTime patchDate, Action
                       patchAction)
        {
            this.Id = id;
            this.DBVersion = DBVersion;
            this.patchDate = patchDate;
            this.patchAction = patchAction;
        }
        public IDataModel Get(int Id)
        {
            return null;
        }

        /// <summary>
        /// Insert, Update and Delete do nothing; patch state is stored only through
        /// DBVersion.SaveVersion.
        /// </summary>
        public void Insert()
        {
        }

        public void Update()
        {

        }

        public void Delete()
        {

        }

        public static int GetLastPatchNum()
        {
            return DatabasePatches.FarmDBPatches.GetLastPatchNumber();
        }
        public static List<DBPatch> GetAllRelevantPatches(int DBVersion)
        {
            return DatabasePatches.FarmDBPatches.GetPatches(DBVersion);
        }
        /// <summary>
        /// Returns "" on success. On failure it returns the exception message followed by a space
        /// and saves no version. If the SQL throws, the action is not run.
        /// </summary>
        public string ApplyPatch(DBVersion version)
        {
            string patchStatus = "";
            /*It is the responsibility of the creator to make sure to write the
             * correct query for his purpose and ensuring that the execution goes
             * through*/

            try
            {
                if (!string.IsNullOrWhiteSpace(PatchQueryString))
                {
                    // A "VersionReset" marker skips execution; the version to save is read from it
                    // after the try block.
                    if(!PatchQueryString.Contains("VersionReset"))
                        Database.Instance.Execute(PatchQueryString);
                }
                if (patchAction != null)
                    patchAction();

                patchStatus = "";
            }
            catch (Exception ee)
            {
                patchStatus += ee.Message + " ";
            }

            if (patchStatus == "")
            {
                if (PatchQueryString != null && PatchQueryString.Contains("VersionReset"))
                {
                    int ver = this.DBVersion;
                    // For example, "VersionReset:42" saves version 42. If the text after the
                    // prefix does not parse, TryParse sets ver to 0, and 0 is saved.
                    int.TryParse(PatchQueryString.Replace("VersionReset:",""), out ver);
                    version.SaveVersion(ver);
                }
                else
                    version.SaveVersion(this.DBVersion);
            }
            return patchStatus;
        }
    }
}
