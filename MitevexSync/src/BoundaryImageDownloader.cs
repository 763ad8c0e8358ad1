/*
 * Downloads boundary thumbnails for one farm from the server into its geo_cache folder. Each call
 * picks up to 100 boundary GeoFileLayer rows newer than the sync point, requests a PNG thumbnail
 * per row through the inherited DownloadFileAsync, and runs all the requests together. The
 * per-file counts are summed into one result, which the caller uses to advance the sync point and
 * call again.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using PCLStorage;
using System.IO;
using Mitevex.Core.DataModel;
using Mitevex.Sync.Models;
using FileInfo = Mitevex.Sync.Models.FileInfo;
using Mitevex.Core;

namespace Mitevex.Sync
{
    public class BoundaryImageDownloader : FileDownloader
    {
        public BoundaryImageDownloader(IDatabase db, HttpMessageInvoker client, string basePath) : base(db, client, basePath)
        {

        }

        public override string FileType
        {
            get
            {
                return "boundary";
            }
        }

        /// <summary>
        /// Uses the same filter as the download query but without its limit, so the count can be
        /// larger than the 100 rows one batch fetches.
        /// </summary>
        public override int GetPendingDownloadCount(SysSyncPoint sysSyncPoint)
        {
            return _db
                .ExecuteScalar<int>(@"select ifnull(count(*), 0) 
                    from GeoFileLayer a inner join FieldDetail b on gly_fld_id = fld_id and gly_crop_year = fld_crop_year
                   where gly_filename is not null 
                     and lower(gly_type) = 'boundary'
                     and a.sys_row_version > ?
                     and b.fld_frm_id = ?", sysSyncPoint.syn_row_version, sysSyncPoint.syn_frm_id);
        }

        public override async Task<FileSyncCount> DownloadFilesAsync(SysSyncPoint sysSyncPoint, IProgress<int> progress, CancellationToken cancellationToken)
        {
            var tasks = new System.Collections.Generic.List<Task<FileSyncCount>>();

            // Unlike the kml query, gly_type and gly_zon_id are not selected, because the
            // thumbnail uri needs only farm, crop year and field.
            var boundaryFiles = _db.Query<FileInfo>(@"select fld_frm_id as FarmId, fld_id as FieldId, fld_crop_year as CropYear, gly_filename as FileName,  a.sys_row_version as SysRowVersion
                    from GeoFileLayer a inner join FieldDetail b on gly_fld_id = fld_id and gly_crop_year = fld_crop_year
                   where gly_filename is not null 
                     and lower(gly_type) = 'boundary'
                     and a.sys_row_version > ?
                     and b.fld_frm_id = ?
                   order by a.sys_row_version limit 100",
              sysSyncPoint.syn_row_version, sysSyncPoint.syn_frm_id);

            foreach (var boundaryFile in boundaryFiles)
            {
                // Every ".shp" in the name is replaced, so "f1.shp" is saved as "f1.png", while a
                // name without ".shp" is kept unchanged.
                var filename = boundaryFile.FileName.Replace(".shp", ".png");
                // The uri names no file, so every boundary row of one field in a crop year
                // requests the same thumbnail.
                var uri = string.Format("File/{0}/{1}/{2}/thumb", boundaryFile.FarmId, boundaryFile.CropYear, boundaryFile.FieldId);
                // Rows skipped after a logout add no task, so they report no progress and no row
                // version.
                if (!cancellationToken.IsCancellationRequested)
                {
                    // A logout after this check still makes the started download throw, and that
                    // exception is not counted but comes out of the WhenAll below.
                    tasks.Add(DownloadFileAsync(boundaryFile, uri, filename, "geo_cache", progress, cancellationToken));
                }
            }
            BraverixLogger.DefaultLogger.WriteLine("DownloadFilesAsync boundary batch:\t" + boundaryFiles.Count.ToString());
            // Up to 100 requests run at the same time, and the first failure is rethrown only
            // after all of them finish.
            await Task.WhenAll(tasks.ToArray());
            var result = new FileSyncCount();
            foreach (var task in tasks)
            {
                result.Add(await task);
            }
            return result;
        }
    }

}
