using Mitevex.Core.DatabaseIndexes;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using LinkOS.Plugin.Abstractions;
using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;

namespace Mitevex.Core.Util
{
    public class DatabasePatcher
    {
        /// <summary>
        /// Shared by all callers; when null, LogIt drops messages.
        /// </summary>
        public static Action<string> Log;
        public static void LogIt(string log)
        {
            if (Log != null)
                Log(log);
        }
        public static void CheckAndPatchSystemDB()
        {
            var SystemDBVer = new SysDBVersion().RetreiveVersion();
            var SystemLastDBPatch = SysDBPatch.GetLastPatchNum();

            LogIt("System Database version: " + SystemDBVer.Version.ToString() + " last version to apply: " + SystemLastDBPatch.ToString() + ". ");

            //Unversioned databases: detect versions 4, 5, or 6
            if (SystemDBVer.Version == 0)
            {
                List<SqlLiteDataWrapper> SysAppStateCount = Database.SystemInstance.Query<SqlLiteDataWrapper>("PRAGMA table_info(SysAppState)");
                if (SysAppStateCount.Count == 41)
                    SystemDBVer.SaveVersion(4);
                else if (SysAppStateCount.Count == 42)
                    SystemDBVer.SaveVersion(5);
                else if (SysAppStateCount.Count == 43)
                    SystemDBVer.SaveVersion(6);
                else
                {
                    // An unrecognised layout is treated as current: it is stamped with the newest
                    // patch number and no patch runs.
                    SystemDBVer.SaveVersion(SystemLastDBPatch);
                    return;
                }
            }

            // ONLY APPLY IF THE LATEST VERSION RETREIVED FROM THE DB IS < THAN THE VERSION ADDED IN THIS VERSION OF THE APP
            if (SystemDBVer.Version < SystemLastDBPatch)
            {
                // Force sync stays requested only when starting from version 19 or lower, e.g.
                // stored 19 sets it true, stored 20 clears it.
                ViewModelBag.isForceSync = true;
                if (SystemDBVer.Version > 19)
                    ViewModelBag.isForceSync = false;


                var sysPatchesToRun = SysDBPatch.GetAllRelevantPatches(SystemDBVer.Version);
                foreach (var DBVersion in sysPatchesToRun)
                {
                    LogIt("Applying System patch: " + DBVersion.DBVersion.ToString());
                    DBVersion.ApplyPatch(SystemDBVer);
                }
                
            }
        }

        /// <summary>
        /// Compares versions without the unversioned check, so a stored 0 reports out of date
        /// whenever the newest patch number is above 0.
        /// </summary>
        public static bool IsSystemOutOfDate()
        {
            var currentDBVersion = new SysDBVersion().RetreiveVersion();
            var lastDBPatch = SysDBPatch.GetLastPatchNum();

            LogIt("System Database version: " + currentDBVersion.Version.ToString() + " last version to apply: " + lastDBPatch.ToString() + ". ");

            return currentDBVersion.Version < lastDBPatch;
        }

        public static void CheckAndPatchFarmDB()
        {
            var FarmDBVer = new DBVersion().RetreiveVersion();
            var LastDBPatch = DBPatch.GetLastPatchNum();

            LogIt("Database version: " + FarmDBVer.Version.ToString() + " last version to apply: " + LastDBPatch.ToString() + ". ");

            //Unversioned databases: detect versions 3 and 26
            if (FarmDBVer.Version == 0)
            {
                // A FieldReport table with exactly 99 columns marks version 3.
                List<SqlLiteDataWrapper> hasFieldReport = Database.Instance.Query<SqlLiteDataWrapper>("PRAGMA table_info(FieldReport)");
                if (hasFieldReport.Count == 99)
                    FarmDBVer.SaveVersion(3);
                else
                {
                    List<SqlLiteDataWrapper> hasFuturesPrice = Database.Instance.Query<SqlLiteDataWrapper>("PRAGMA table_info(FuturesMonth)");
                    if (hasFuturesPrice.Count == 0)
                        FarmDBVer.SaveVersion(26);
                    else
                    {
                        FarmDBVer.SaveVersion(LastDBPatch);
                        return;
                    }
                }
            }

            if (FarmDBVer.Version < LastDBPatch)
            {
                ViewModelBag.isForceSync = true;
                // The cutoff here is 529: a stored 528 forces a sync, 529 does not.
                if (FarmDBVer.Version >= 529)
                    ViewModelBag.isForceSync = false;

                var patchesToRun = DBPatch.GetAllRelevantPatches(FarmDBVer.Version);
                foreach (var DBVersion in patchesToRun)
                {
                    LogIt("Applying patch: " + DBVersion.DBVersion.ToString());
                    //Patch by patch

                    string applyPatch = DBVersion.ApplyPatch(FarmDBVer);
                    // ApplyPatch returns an empty string on success and error text otherwise; a
                    // failure is only logged, and the loop goes on to the next patch.
                    if (applyPatch == "")
                    {
                        LogIt("Patch application successful.");
                    }
                    else
                    {
                        LogIt("Patch application failed. " + applyPatch);
                    }

                }
            }

            //We need to dynamically create indexes in this case as we don't want to rely on static dbpatch files (and have more static file changes to deal with)
            DatabaseIndex.Execute(Database.Instance);
        }
    }
}
