/*
 * Persists attached-file records as SQLite rows and looks them up through Database.Instance. The
 * static queries filter on fil_ref_id, narrowed further by farm, type or question. Insert and both
 * InsertForReport overloads set fil_id from GetNextNegativeId before inserting the row. Update and
 * Delete act on the row whose fil_id matches. Compare and Clone walk the same column list; fil_id,
 * fil_fqu_id and the sys_row columns are left out of both.
 */
namespace Mitevex.Core.DataModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SQLite.Net.Interop;
    using SQLite.Net.Attributes;
    using Util;

    public class FarmFile : IDataModel
    {
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
         /// <summary>
         /// SQLite.Net primary key. Every insert path here overwrites this from GetNextNegativeId,
         /// so a value set by the caller beforehand is discarded.
         /// </summary>
         [PrimaryKey]
        public int fil_id { get; set; }
        public int? fil_frm_id { get; set; }
        public int? fil_fld_id { get; set; }
        public string fil_folder { get; set; }
        public string fil_name { get; set; }
        public string fil_description { get; set; }
        public string fil_filename { get; set; }
        public string fil_file_ext { get; set; }
        public DateTime? fil_date { get; set; }
        public int? fil_file_size { get; set; }
        public string fil_img_thumb_name { get; set; }
        public string fil_img_med_name { get; set; }
        public string fil_lat { get; set; }
        public string fil_long { get; set; }
        public string fil_altitude { get; set; }
        public string fil_gps_datum { get; set; }
        public string fil_gps_datestamp { get; set; }

        /// <summary>
        /// Matched by GetByReportId, which defaults to "FIELD_SCOUTER", and by GetFilesByType. The
        /// six-argument InsertForReport always writes "FIELD_SCOUTER".
        /// </summary>
        public string fil_type { get; set; }

        /// <summary>
        /// Every static query in this class filters on this column.
        /// </summary>
        public int? fil_ref_id { get; set; }

        public string fil_submit_method { get; set; }

        public int? fil_crop_year { get; set; }
        /// <summary>
        /// Only GetByFarmAndRefAndQuestionId filters on this, and only the ten-argument
        /// InsertForReport sets it.
        /// </summary>
        public int? fil_fqu_id { get; set; }

        public FarmFile()
        {
        }

        /// <summary>
        /// Gets the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public IDataModel Get(int id)
        {
            // Indexes the first result directly, so an id with no row throws
            // ArgumentOutOfRangeException instead of returning null.
            return Database.Instance.Query<FarmFile>("Select * from FarmFile where fil_id = ?", id)[0];
        }

        /// <summary>
        /// The type defaults to "FIELD_SCOUTER", which is the value the six-argument
        /// InsertForReport writes.
        /// </summary>
        public static List<FarmFile> GetByReportId(int id, string type = "FIELD_SCOUTER")
        {
            List<FarmFile> resultList = Database.Instance.Query<FarmFile>("Select * from FarmFile where fil_ref_id = ? and fil_type = ?", id, type);
            // No match returns null, not an empty list, so callers must null-check before
            // iterating.
            if (resultList.Count > 0)
            {
                return resultList;
            }
            return null;
        }

        public static List<FarmFile> GetAllTypesFarmFilesByReportId(int id)
        {
            // The same query with no type filter. Unlike GetByReportId, no match returns an empty
            // list.
            List<FarmFile> resultList = Database.Instance.Query<FarmFile>("Select * from FarmFile where fil_ref_id = ? ", id);
            if (resultList.Count > 0)
            {
                return resultList;
            }
            return new List<FarmFile>();
        }

        public static List<FarmFile> GetByFarmIdAndRefId(int farmId, int id)
        {
            // The query's list is returned as is, so an empty list comes back when nothing
            // matches.
            return Database.Instance.Query<FarmFile>("Select * from FarmFile where fil_frm_id = ? and fil_ref_id = ?", farmId, id);
        }

        public static List<FarmFile> GetByFarmAndRefAndQuestionId(int farmId, int reportId, int questionId)
        {
            return Database.Instance.Query<FarmFile>("Select * from FarmFile where fil_frm_id = ? and fil_ref_id = ? and fil_fqu_id = ?", farmId, reportId, questionId);
        }
        public static List<FarmFile> GetFilesByType(int farmId, int refId, string fileType)
        {
            return Database.Instance.Query<FarmFile>("Select * from FarmFile where fil_frm_id = ? and fil_ref_id = ? and fil_type = ?", farmId, refId, fileType);
        }

        

        /// <summary>
        /// Returns true when the rows differ: the first unequal column returns true immediately.
        /// All compared nullable and string columns use ==, so two nulls count as equal. A pair
        /// that differs only in fil_id, fil_fqu_id or the sys_row columns returns false.
        /// </summary>
        public bool Compare(FarmFile target)
        {
            Boolean result = false;

            if (this.fil_frm_id == target.fil_frm_id)
                result = false;
            else
                return true;

            if (this.fil_fld_id == target.fil_fld_id)
                result = false;
            else
                return true;

            if (this.fil_folder == target.fil_folder)
                result = false;
            else
                return true;

            if (this.fil_name == target.fil_name)
                result = false;
            else
                return true;

            if (this.fil_description == target.fil_description)
                result = false;
            else
                return true;

            if (this.fil_filename == target.fil_filename)
                result = false;
            else
                return true;

            if (this.fil_file_ext == target.fil_file_ext)
                result = false;
            else
                return true;

            if (this.fil_date == target.fil_date)
                result = false;
            else
                return true;

            if (this.fil_file_size == target.fil_file_size)
                result = false;
            else
                return true;

            if (this.fil_img_thumb_name == target.fil_img_thumb_name)
                result = false;
            else
                return true;

            if (this.fil_img_med_name == target.fil_img_med_name)
                result = false;
            else
                return true;

            if (this.fil_lat == target.fil_lat)
                result = false;
            else
                return true;

            if (this.fil_long == target.fil_long)
                result = false;
            else
                return true;

            if (this.fil_altitude == target.fil_altitude)
                result = false;
            else
                return true;

            if (this.fil_gps_datum == target.fil_gps_datum)
                result = false;
            else
                return true;

            if (this.fil_gps_datestamp == target.fil_gps_datestamp)
                result = false;
            else
                return true;

            if (this.fil_type == target.fil_type)
                result = false;
            else
                return true;

            if (this.fil_ref_id == target.fil_ref_id)
                result = false;
            else
                return true;

            if (this.fil_submit_method == target.fil_submit_method)
                result = false;
            else
                return true;

            if (this.fil_crop_year == target.fil_crop_year)
                result = false;
            else
                return true;

            // Reached only when every compared column matched; result is still false here.
            return result;
        }

        public FarmFile Clone()
        {
            // The copy leaves fil_id at 0 and fil_fqu_id and the sys_row columns at their
            // defaults, so calling Insert on it adds a separate row with a fresh negative id.
            FarmFile farmFile = new FarmFile()
            {
                fil_frm_id = this.fil_frm_id,
                fil_fld_id = this.fil_fld_id,
                fil_folder = this.fil_folder,
                fil_name = this.fil_name,
                fil_description = this.fil_description,
                fil_filename = this.fil_filename,
                fil_file_ext = this.fil_file_ext,
                fil_date = this.fil_date,
                fil_file_size = this.fil_file_size,
                fil_img_thumb_name = this.fil_img_thumb_name,
                fil_img_med_name = this.fil_img_med_name,
                fil_lat = this.fil_lat,
                fil_long = this.fil_long,
                fil_altitude = this.fil_altitude,
                fil_gps_datum = this.fil_gps_datum,
                fil_gps_datestamp = this.fil_gps_datestamp,
                fil_type = this.fil_type,
                fil_ref_id = this.fil_ref_id,
                fil_submit_method = this.fil_submit_method,
                fil_crop_year = this.fil_crop_year
            };
            return farmFile;
        }


        /// <summary>
        /// Inserts this instance.
        /// </summary>
        public void Insert()
        {
            // The id is assigned before the insert, so this object holds its new key once the call
            // returns.
            fil_id = Database.Instance.GetNextNegativeId("FarmFile", "fil_id");
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Inserts a scouting photo for a report.
        /// </summary>
        public static void InsertForReport(int frmId, int fldId, int rptId, string fileName, string latitude, string longitude)
        {
            FarmFile ff = new FarmFile();
            // Builds the row by hand instead of calling Insert, so it gets the same id source
            // before insertion.
            ff.fil_id = Database.Instance.GetNextNegativeId("FarmFile", "fil_id");
            ff.fil_frm_id = frmId;
            ff.fil_fld_id = fldId;
            ff.fil_ref_id = rptId;
            ff.fil_type = "FIELD_SCOUTER";
            ff.fil_name = fileName;
            // The same name fills both the display name and the stored filename.
            ff.fil_filename = fileName;
            // The extension is always "jpg" here, whatever fileName contains.
            ff.fil_file_ext = "jpg";
            // Stamped with local time (DateTime.Now), not UTC.
            ff.fil_date = DateTime.Now;
            ff.fil_lat = latitude;
            ff.fil_long = longitude;
            Database.Instance.Insert(ff);
        }

        /// <summary>
        /// Generalised overload: the caller supplies the type, extension, optional field and
        /// question, and description. It returns the inserted object with its assigned fil_id.
        /// </summary>
        public static FarmFile InsertForReport(int frmId, int? fldId, int reportId, int? questionId, string type, string fileName, string extension, string latitude, string longitude, string description = null)
        {
            FarmFile ff = new FarmFile()
            {
                fil_id = Database.Instance.GetNextNegativeId(nameof(FarmFile), "fil_id"),
                fil_frm_id = frmId,
                fil_fld_id = fldId,
                fil_ref_id = reportId,
                fil_fqu_id = questionId,
                fil_type = type,
                fil_name = fileName,
                fil_filename = fileName,
                fil_file_ext = extension,
                fil_date = DateTime.Now,
                fil_lat = latitude,
                fil_long = longitude,
                fil_description = description
            };

            Database.Instance.Insert(ff);

            return ff;
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        public void Update()
        {
            // SQLite.Net locates the row to update by the fil_id primary key.
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public void Delete()
        {
            // Removes the row whose fil_id matches this instance.
            Database.Instance.Delete(this);
        }

        /// <summary>
        /// Declared with new, so it hides object.ToString and runs only through a FarmFile-typed
        /// reference. String interpolation or an object reference uses Object.ToString. The output
        /// omits fil_fqu_id and the sys_row columns.
        /// </summary>
        public new string ToString()
        {
            return string.Format("fil_id = {0}, fil_frm_id = {1}, fil_fld_id = {2}, fil_folder = {3}, fil_name = {4}, fil_description = {5}, fil_filename = {6}, fil_file_ext = {7}, fil_date = {8}, fil_file_size = {9}, fil_img_thumb_name = {10}, fil_img_med_name = {11}, fil_lat = {12}, fil_long = {13}, fil_altitude = {14}, fil_gps_datum = {15}, fil_gps_datestamp = {16}, fil_type = {17}, fil_ref_id = {18}, fil_submit_method = {19}, fil_crop_year = {20} ", fil_id, fil_frm_id, fil_fld_id, fil_folder, fil_name, fil_description, fil_filename, fil_file_ext, fil_date, fil_file_size, fil_img_thumb_name, fil_img_med_name, fil_lat, fil_long, fil_altitude, fil_gps_datum, fil_gps_datestamp, fil_type, fil_ref_id, fil_submit_method, fil_crop_year);
        }
    }
}
