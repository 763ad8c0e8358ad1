/*
 * Builds file paths for field thumbnail images inside a farm's geo_cache folder under
 * ViewModelBag.PhoneDataDir. When a file name is given, GetThumbnailPath picks the synced form,
 * named after that file with .shp replaced by .png. Otherwise it picks the unsynched subfolder
 * form, named by crop year and field id.
 */
using System;
using System.IO;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.Util
{
    public static class ThumbnailUtil
    {
        private static string GetUnSyncedThumbnailPath(int farmMasterId, int fld_id, int cropyear)
        {
            // The built name contains no dot, so ChangeExtension only appends .png, which gives
            // unsynched/<cropyear>_<fld_id>.png.
            return Path.ChangeExtension(
                GetUnSyncedThumbnailFolderPath(farmMasterId) + cropyear.ToString() + "_" + fld_id.ToString(),
                "png");
        }

        public static string GetUnSyncedThumbnailFolderPath(int farmMasterId)
        {
            return GetGeocachePath(farmMasterId) + "unsynched/";
        }

        private static string GetGeocachePath(int farmMasterId)
        {
            return ViewModelBag.PhoneDataDir + farmMasterId.ToString() + "/geo_cache/";
        }

        public static string GetThumbnailPath(string kmlFileName, int farmMasterId, int fld_id, int cropyear)
        {
            if (! String.IsNullOrEmpty(kmlFileName))
            {
                return GetThumbnailPath(farmMasterId, kmlFileName);
            }

            return GetUnSyncedThumbnailPath(farmMasterId, fld_id, cropyear);
        }

        public static string GetFieldBoundaryThumbnailPath(int farmMasterId, int cfFieldId)
        {
            // For farm 7 and field 42 this gives geo_cache/7_0_boundary_42.png.
            return GetGeocachePath(farmMasterId) + String.Format("{0}_0_boundary_{1}.png", farmMasterId, cfFieldId);
        }

        private static string GetThumbnailPath(int farmMasterId, string kmlFileName)
        {
            return GetGeocachePath(farmMasterId) + kmlFileName.Replace(".shp", ".png");
        }
    }
}
