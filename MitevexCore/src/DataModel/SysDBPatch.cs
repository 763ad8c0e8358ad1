/*
 * Describes one schema patch for the system database, carried as SQL text, a code action or both,
 * together with the database version it leads to. The static helpers pass straight through to
 * SystemDBPatches for the newest patch number and for the patches that apply from a given version.
 * ApplyPatch runs one patch and then records its DBVersion through a SysDBVersion row.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class SysDBPatch : ISystemModel
    {
        /// <summary>
        /// Id is set only through the constructors; the parameterless one leaves every value at its
        /// default.
        /// </summary>
        [PrimaryKey]
        public int Id { get; private set; }

        public int DBVersion { get; set; }

        public DateTime patchDate { get; set; }

        public string PatchQueryString { get; set; }

        /// <summary>
        /// Held as a public field rather than a property. ApplyPatch calls it after any SQL, and
        /// either one may be absent.
        /// </summary>
        public Action patchAction;

        public SysDBPatch() { }

        public SysDBPatch(int Id, int DBVersion, DateTime patchDate, string queryString)
        {
            this.Id = Id;
            this.DBVersion = DBVersion;
            this.patchDate = patchDate;
            this.PatchQueryString = queryString;
        }

        public SysDBPatch(int Id, int DBVersion, DateTime patchDate, Action patchAction)
        {
            this.Id = Id;
            this.DBVersion = DBVersion;
            this.patchDate = patchDate;
            this.patchAction = patchAction;
        }

        public static int GetLastPatchNum()
        {
            return Mitevex.Core.DatabasePatches.SystemDBPatches.GetLastPatchNumber();
        }

        public static List<SysDBPatch> GetAllRelevantPatches(int DBVersion)
        {
            return Mitevex.Core.DatabasePatches.SystemDBPatches.GetPatches(DBVersion);
        }

        /// <summary>
        /// Runs the SQL before the action. The version is saved only if both succeed, so a failed
        /// patch is not recorded as applied. The error is saved to the error log.
        /// </summary>
        public void ApplyPatch(SysDBVersion version)
        {
            bool patchApplied = false;
            try
            {
                if(!String.IsNullOrWhiteSpace(this.PatchQueryString))
                {
                    Database.SystemInstance.Execute(this.PatchQueryString);
                }
                if (patchAction != null)
                {
                    this.patchAction();
                }
                patchApplied = true;
            }
            catch (Exception ex)
            {
                new ErrorLog()
                {
                    ErrorMessage = "Patch " + version + " could not be applied: " + ex.Message,
                    ErrorTime = DateTime.Now,
                    StackTrace = ex.StackTrace
                }.Insert();
            }
            if (patchApplied)
            {
                // Records this patch's own DBVersion rather than the version row's old number; a
                // failure in SaveVersion itself is outside the try and reaches the caller.
                version.SaveVersion(this.DBVersion);
            }
        }
       
    }
}
