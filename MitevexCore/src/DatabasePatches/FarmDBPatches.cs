/*
 * Keeps the shared static Patches list, filled on first use by PopulatePatches, and returns either
 * the patches newer than a given version or the last patch version. Both public methods populate
 * the list when it is null, so they can be called in any order. A private helper finds the field
 * id and crop year for a session by querying four record types in turn.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.DatabaseViews;
using Mitevex.Core.ViewModel;
using System;
using System.Collections.Generic;

namespace Mitevex.Core.DatabasePatches
{
    public static partial class FarmDBPatches
    {
        public static List<DBPatch> Patches;
        #region Helper Methods

        /// <summary>
        /// Sources are tried in order: seed, soil placement, pesticide application, then other
        /// expense. The first source that returns rows supplies both values from its first row, and
        /// later sources run only while both values are still null. If no source has rows, both
        /// values come back null.
        /// </summary>
        static Tuple<int?, int?> GetFieldIdAndCropYear(long sessionId)
        {
            int? fieldId = null;
            int? cropYear = null;

            if (!fieldId.HasValue && !cropYear.HasValue)
            {
                List<SeedDetail> seedDetails = SeedDetail.GetFieldIdAndCropYearBySessionId(sessionId);
                if (seedDetails != null && seedDetails.Count > 0)
                {
                    fieldId = seedDetails[0].sed_fld_id;
                    cropYear = seedDetails[0].sed_crop_year;
                }
            }

            if (!fieldId.HasValue && !cropYear.HasValue)
            {
                List<SoilPlacementActual> soilPlacementActualDetails = SoilPlacementActual.GetFieldIdAndCropYearBySessionId(sessionId);
                if (soilPlacementActualDetails != null && soilPlacementActualDetails.Count > 0)
                {
                    fieldId = soilPlacementActualDetails[0].spa_fld_id;
                    cropYear = soilPlacementActualDetails[0].spa_crop_year;
                }
            }

            if (!fieldId.HasValue && !cropYear.HasValue)
            {
                List<PesticideApplication> pesticideApplicationDetails = PesticideApplication.GetFieldIdAndCropYearBySessionId(sessionId);
                if (pesticideApplicationDetails != null && pesticideApplicationDetails.Count > 0)
                {
                    fieldId = pesticideApplicationDetails[0].pta_fld_id;
                    cropYear = pesticideApplicationDetails[0].pta_crop_year;
                }
            }

            if (!fieldId.HasValue && !cropYear.HasValue)
            {
                List<OtherExpense> otherExpenses = OtherExpense.GetFieldIdAndCropYearBySessionId(sessionId);
                if (otherExpenses != null && otherExpenses.Count > 0)
                {
                    fieldId = otherExpenses[0].exp_fld_id;
                    cropYear = otherExpenses[0].exp_crop_year;
                }
            }

            return Tuple.Create(fieldId, cropYear);
        }

        #endregion

        #region Public Methods

        public static List<DBPatch> GetPatches(int minPatchNum)
        {
            if (Patches == null)
                PopulatePatches();
            
            List<DBPatch> Select = new List<DBPatch>();
            foreach(DBPatch patch in Patches)
            {
                // The comparison is strict, so with minPatchNum 5, patches at versions 6 and 7 are
                // returned but 5 is not. Results keep the order of Patches.
                if (patch.DBVersion > minPatchNum)
                    Select.Add(patch);
            }

            return Select;
        }

        public static int GetLastPatchNumber()
        {
            if (Patches == null)
                PopulatePatches();

            // An empty list yields -1. Otherwise the last entry's version is returned, which is
            // the newest only if Patches is kept in ascending order.
            if (Patches.Count == 0)
                return -1;
            else
                return Patches[Patches.Count - 1].DBVersion;
        }

        #endregion
    }
}
