/*
 * Maps a PermanentCrop data row (one planted vine with its farm, field, position, crop
 * classification and timestamps) to and from a flat view model. The IDataModel constructor and
 * Get(long) fill the properties and keep the source row in the private model, so later Update and
 * Delete calls write back into that same object. Insert creates a row when none is held. The
 * static helpers query PermanentCrop and wrap each result. Delete retires a vine by stamping
 * RetiredDate instead of removing the row.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class PermanentCropViewModel : IViewModel
    {
        /// <summary>
        /// The row this instance was built from or last saved through; FromViewModel copies the
        /// properties back into it before Insert or Update.
        /// </summary>
        private IDataModel model { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// Primary key of the row (pcr_id), separate from the int Id that IViewModel requires,
        /// which this class never assigns.
        /// </summary>
        public long ID { get; set; }
        public int FrmId { get; set; }
        /// <summary>
        /// Key of the field the vine stands in; GetBlockName resolves it through Field.GetById.
        /// </summary>
        public long CfFld { get; set; }
        public int YearPlanted { get; set; }
        public int VineNumber { get; set; }
        public string VineCode { get; set; }
        public int Row { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public double? Elevation { get; set; }
        public int? CropTypeId { get; set; }
        public int? CropSubTypeId { get; set; }
        public int? CropVarietyId { get; set; }
        public int? CropVarietyCloneId { get; set; }
        public int? CropRootStockId { get; set; }

        public DateTime? RetiredDate { get; set; }
        public DateTime InsertUTC { get; set; }
        public DateTime UpdateUTC { get; set; }

        public PermanentCropViewModel()
        {
        }

        public PermanentCropViewModel(IDataModel model)
        {
            this.model = model;

            ToViewModel(model);
        }

        /// <summary>
        /// Copies every column into the properties only when given a PermanentCrop; any other type,
        /// or null, leaves the properties unchanged because the as-cast yields null.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var pc = model as PermanentCrop;
            if (pc != null)
            {
                this.ID = pc.pcr_id;
                this.FrmId = pc.pcr_frm_id;
                this.CfFld = pc.pcr_cf_fld_id;
                this.YearPlanted = pc.pcr_year_planted;
                this.VineNumber = pc.pcr_vine_number;
                this.VineCode = pc.pcr_vine_code;
                this.Row = pc.pcr_row;
                this.Latitude = pc.pcr_latitude;
                this.Longitude = pc.pcr_longitude;
                this.Elevation = pc.pcr_elevation;
                this.CropTypeId = pc.pcr_cct_id;
                this.CropSubTypeId = pc.pcr_cst_id;
                this.CropVarietyId = pc.pcr_cvr_id;
                this.CropVarietyCloneId = pc.pcr_cvc_id;
                this.CropRootStockId = pc.pcr_crs_id;
                this.RetiredDate = pc.pct_retired_date;
                this.InsertUTC = pc.pct_insert_utc;
                this.UpdateUTC = pc.pct_update_utc;
            }
        }

        /// <summary>
        /// Inverse of ToViewModel: writes all properties, including ID and the timestamps, into a
        /// PermanentCrop and ignores any other type.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var pc = model as PermanentCrop;
            if (pc != null)
            {
                pc.pcr_id = this.ID;
                pc.pcr_frm_id = this.FrmId;
                pc.pcr_cf_fld_id = this.CfFld;
                pc.pcr_year_planted = this.YearPlanted;
                pc.pcr_vine_number = this.VineNumber;
                pc.pcr_vine_code = this.VineCode;
                pc.pcr_row = this.Row;
                pc.pcr_latitude = this.Latitude;
                pc.pcr_longitude = this.Longitude;
                pc.pcr_elevation = this.Elevation;
                pc.pcr_cct_id = this.CropTypeId;
                pc.pcr_cst_id = this.CropSubTypeId;
                pc.pcr_cvr_id = this.CropVarietyId;
                pc.pcr_cvc_id = this.CropVarietyCloneId;
                pc.pcr_crs_id = this.CropRootStockId;
                pc.pct_retired_date = this.RetiredDate;
                pc.pct_insert_utc = this.InsertUTC;
                pc.pct_update_utc = this.UpdateUTC;
            }
        }

        /// <summary>
        /// Builds a new, detached PermanentCrop from the current properties without touching the
        /// held model.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var pc = new PermanentCrop();

            this.FromViewModel(pc);
            return pc;
        }

        public void Get(int id)
        {
        }

        public void Get(long id)
        {
            // Replaces the held row, so later Update calls write to the loaded row.
            model = new PermanentCrop().Get(id);

            ToViewModel(model);
        }

        /// <summary>
        /// Returns the name of the field keyed by CfFld, or an empty string when no field is found.
        /// </summary>
        public string GetBlockName()
        {
            var fld = Field.GetById(this.CfFld);
            if (fld != null)
            {
                return fld.Name;
            }
            return string.Empty;
        }

        /// <summary>
        /// Wraps whatever the data layer returns; if that is not a PermanentCrop, the result keeps
        /// default property values.
        /// </summary>
        public static PermanentCropViewModel GetByCoordinateAndPlantedYear(float lat, float lon)
        {
            var pc = PermanentCrop.GetByCoordinateAndPlantedYear(lat, lon);
            return new PermanentCropViewModel(pc);
        }

        public static List<PermanentCropViewModel> GetByFarmId(int frmId)
        {
            var permanents = PermanentCrop.GetByFarmId(frmId);
            // Each result gets its own view model holding that row, ready for Update or Delete.
            return permanents.Select(x => new PermanentCropViewModel(x)).ToList();
        }

        public static List<PermanentCropViewModel> GetByFieldId(int fldId)
        {
            var permanents = PermanentCrop.GetByFieldId(fldId);
            return permanents.Select(x => new PermanentCropViewModel(x)).ToList();
        }

        public static int GetTotalCountByFieldId(int fldId)
        {
            return PermanentCrop.GetTotalCountByFieldId(fldId);
        }

        public static int GetProducingVinesCountByFieldId(int fldId)
        {
            return PermanentCrop.GetProducingVinesCountByFieldId(fldId);
        }

        /// <summary>
        /// Assigns a new negative key from the database helper, the current farm from ViewModelBag,
        /// both timestamps, and a display code built from row and vine number (Row 3 and VineNumber
        /// 12 give "3 - 12"). It then copies everything into the held row, or a new one, and
        /// inserts it. Any VineCode set beforehand is overwritten.
        /// </summary>
        public void Insert()
        {
            ID = Database.Instance.GetNextNegativeId("PermanentCrop", "pcr_id");
            this.FrmId = ViewModelBag.FarmMasterId;

            this.InsertUTC = DateTime.UtcNow;
            this.UpdateUTC = DateTime.UtcNow;
            this.VineCode = string.Format("{0} - {1}", Row, this.VineNumber);

            if (model == null)
            {
                model = new DataModel.PermanentCrop();
            }

            FromViewModel(model);

            model.Insert();
        }

        /// <summary>
        /// Stamps UpdateUTC, copies the properties into the held row when one exists, and saves
        /// that row.
        /// </summary>
        public void Update()
        {
            this.UpdateUTC = DateTime.UtcNow;


            if (this.model != null)
            {
                this.FromViewModel(this.model);
            }

            this.model.Update();
        }

        /// <summary>
        /// Retires the vine by stamping RetiredDate with the current UTC time and saving through
        /// Update; the row itself stays stored.
        /// </summary>
        public void Delete()
        {
            RetiredDate = DateTime.UtcNow;
            Update();
        }
    }
}
