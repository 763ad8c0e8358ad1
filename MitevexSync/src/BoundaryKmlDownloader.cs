/*
 * Downloads KML renderings of a farm's zone and boundary geo layers that have changed since a
 * stored sync point. The two queries share the same filter on GeoFileLayer joined to FieldDetail:
 * one counts every pending row, and the other fetches at most 100 of them in row-version order.
 * Each fetched row starts a concurrent download into the farm's "geo_cache" folder. After a
 * successful download, a PNG thumbnail with the same base name is deleted. The per-file counts are
 * then summed into one FileSyncCount.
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
using Mitevex.Core.Util;
using Mitevex.Sync;

namespace Mitevex.Sync
{
    public class BoundaryKmlDownloader : FileDownloader
    {
        public BoundaryKmlDownloader(IDatabase  db, HttpMessageInvoker client, string basePath) : base(db, client, basePath) {

        }
        public override string FileType
        {
            get
            {
                // Identifies this downloader as handling "kml" files.
                return "kml";
            }
        }

        public override int GetPendingDownloadCount(SysSyncPoint sysSyncPoint)
        {
            // This count has no limit, so it can exceed the 100 rows that one DownloadFilesAsync
            // call fetches; for example, 250 pending rows count as 250. ifnull keeps the result
            // numeric.
            return _db
                .ExecuteScalar<int>(@"select ifnull(count(*), 0) 
                    from GeoFileLayer a inner join FieldDetail b on gly_fld_id = fld_id and gly_crop_year = fld_crop_year
                   where gly_filename is not null
                     and (lower(gly_type) = 'zone' or lower(gly_type) = 'boundary')
                     and a.sys_row_version > ?
                     and b.fld_frm_id = ?", sysSyncPoint.syn_row_version, sysSyncPoint.syn_frm_id);
        }

        public override async Task<FileSyncCount> DownloadFilesAsync(SysSyncPoint sysSyncPoint, IProgress<int> progress, CancellationToken cancellationToken)
        {
            var tasks = new System.Collections.Generic.List<Task<FileSyncCount>>();

            // At most 100 rows are fetched per call, lowest row versions first, restricted to
            // layers typed zone or boundary in any letter case.
            var boundaryFiles = _db.Query<FileInfo>(@"select fld_frm_id as FarmId, fld_id as FieldId, fld_crop_year as CropYear, gly_filename as FileName, gly_type as Type, gly_zon_id as Id, a.sys_row_version as SysRowVersion
                    from GeoFileLayer a inner join FieldDetail b on gly_fld_id = fld_id and gly_crop_year = fld_crop_year
                   where gly_filename is not null
                     and (lower(gly_type) = 'zone' or lower(gly_type) = 'boundary')
                     and a.sys_row_version > ?
                     and b.fld_frm_id = ?
                   order by a.sys_row_version limit 100",
              sysSyncPoint.syn_row_version, sysSyncPoint.syn_frm_id);

            foreach (var boundaryFile in boundaryFiles)
            {
                // The stored name refers to a shapefile; the KML version is requested instead, so
                // "plot.shp" becomes "plot.kml". Replace changes every ".shp" in the name, not
                // only the extension.
                var filename = boundaryFile.FileName.Replace(".shp", ".kml");
                // The URI is built as File/farm/cropYear/field/type/id?file=name, and a missing
                // zone Id becomes 0.
                var uri = string.Format("File/{0}/{1}/{2}/{3}/{4}?file={5}", boundaryFile.FarmId, boundaryFile.CropYear, boundaryFile.FieldId, boundaryFile.Type, boundaryFile.Id.GetValueOrDefault(), filename);

                // Each download is started without awaiting, so all files in the batch download
                // concurrently into the "geo_cache" subfolder.
                tasks.Add(DownloadFileAsync(boundaryFile, uri, filename, "geo_cache", progress, cancellationToken,
                     new Action<string,IFolder>(async (pngFileName,folder)=>
                     {
                         // This async delegate is passed as an Action, so DownloadFileAsync does
                         // not wait for it to finish, and any failure inside is swallowed by the
                         // empty catch.
                         try
                         {
                             //if kml downloaded we can delete old png with same name stored in the folder
                             var pngPath= ThumbnailUtil.GetThumbnailPath(pngFileName,boundaryFile.FarmId, boundaryFile.FieldId, boundaryFile.CropYear);
                             if (await folder.CheckExistsAsync(pngPath) == ExistenceCheckResult.FileExists)
                             {
                                 DeleteFile(pngPath);
                             }
                         }
                         catch (Exception )
                         {
                             
                         }
                        
                     } )
                     ));
            }

            BraverixLogger.DefaultLogger.WriteLine("DowndloadKml batch:\t" + boundaryFiles.Count.ToString());
            // If any download task throws (such as the logout exception from DownloadFileAsync),
            // WhenAll rethrows here and no total is returned.
            await Task.WhenAll(tasks.ToArray());
            var result = new FileSyncCount();
            foreach (var task in tasks)
            {
                // All tasks have already completed at this point, so these awaits only collect the
                // results into the total.
                result.Add(await task);
            }
            return result;
        }
    }

}
