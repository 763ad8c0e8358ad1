/*
 * Maps a field's soil details for one crop year, meaning texture percentages, debris notes, pebble
 * data and foreign material approval, to a view model and back. It saves them through the record's
 * Insert, Update and Delete. The constructor that takes a model, Get and Insert each set the held
 * record. Update and Delete call the held record with no null check, so one of those three must
 * run first. GetByFieldIdAndCropYear returns null when the field has no record for that year.
 */
using System;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class FieldSoilDetailViewModel : IViewModel
    {
        /// <summary>
        /// Update and Delete use this directly, so it must be set before they are called.
        /// </summary>
        private IDataModel model { get; set; }
        public int Id { get; set; }
        public int? FldId { get; set; }
        public int? CropYear { get; set; }
        public int? TextureSand { get; set; }
        public int? TextureSilt { get; set; }
        public int? TextureClay { get; set; }
        public int? TextureLoam { get; set; }
        public string Topography { get; set; }
        public string Rocks { get; set; }
        public string Wood { get; set; }
        public string CornTrash { get; set; }
        public string Other { get; set; }
        public int? NumberPotatoCrops { get; set; }
        public decimal? PebbleCount { get; set; }
        public string PebbleRating { get; set; }
        public bool? ForeignMaterialDetected { get; set; }
        public string ForeignMaterialApprover { get; set; }
        public DateTime? ForeignMaterialApprovedDate { get; set; }
        public string ForeignMaterialAction { get; set; }

        /// <summary>
        /// Starts a new, unsaved record for the field and crop year currently held in ViewModelBag,
        /// with Id 0.
        /// </summary>
        public FieldSoilDetailViewModel()
        {
            Id = 0;
            FldId = ViewModelBag.FieldDetailId;
            CropYear = ViewModelBag.CropYear;
        }

        public FieldSoilDetailViewModel(IDataModel model)
        {
            // Keeps the record so that a later Update or Delete writes to it.
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // Null or another record type leaves every property unchanged.
            var obj = model as FieldSoilDetails;
            if (obj != null)
            {
                Id = obj.fsd_id;
                FldId = obj.fsd_fld_id;
                CropYear = obj.fsd_crop_year;
                TextureSand = obj.fsd_texture_sand;
                TextureSilt = obj.fsd_texture_silt;
                TextureClay = obj.fsd_texture_clay;
                TextureLoam = obj.fsd_texture_loam;
                Topography = obj.fsd_topography;
                Rocks = obj.fsd_rocks;
                Wood = obj.fsd_wood;
                CornTrash = obj.fsd_corn_trash;
                Other = obj.fsd_other;
                NumberPotatoCrops = obj.fsd_num_potato_crops;
                PebbleCount = obj.fsd_pebble_count;
                PebbleRating = obj.fsd_pebble_rating;
                ForeignMaterialDetected = obj.fsd_foreign_material_detected;
                ForeignMaterialApprover = obj.fsd_foreign_material_approver;
                ForeignMaterialApprovedDate = obj.fsd_foreign_material_approved_date;
                ForeignMaterialAction = obj.fsd_foreign_material_action;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var obj = model as FieldSoilDetails;
            // Every mapped column is overwritten, so null properties clear their columns.
            if (obj != null)
            {
                obj.fsd_id = Id;
                obj.fsd_fld_id = FldId;
                obj.fsd_crop_year = CropYear;
                obj.fsd_texture_sand = TextureSand;
                obj.fsd_texture_silt = TextureSilt;
                obj.fsd_texture_clay = TextureClay;
                obj.fsd_texture_loam = TextureLoam;
                obj.fsd_topography = Topography;
                obj.fsd_rocks = Rocks;
                obj.fsd_wood = Wood;
                obj.fsd_corn_trash = CornTrash;
                obj.fsd_other = Other;
                obj.fsd_num_potato_crops = NumberPotatoCrops;
                obj.fsd_pebble_count = PebbleCount;
                obj.fsd_pebble_rating = PebbleRating;
                obj.fsd_foreign_material_detected = ForeignMaterialDetected;
                obj.fsd_foreign_material_approver = ForeignMaterialApprover;
                obj.fsd_foreign_material_approved_date = ForeignMaterialApprovedDate;
                obj.fsd_foreign_material_action = ForeignMaterialAction;
            }
        }

        public IDataModel FromViewModel()
        {
            FieldSoilDetails model = new FieldSoilDetails();
            FromViewModel(model);
            return model;
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FieldSoilDetails();
            }
            // Any Id, including the 0 from the default constructor, is replaced by the next
            // negative id from Database.
            Id = GetNextNegativeId();
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            // Throws if no record is held, because both calls go through the held record without a
            // check.
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Throws if no record is held.
            model.Delete();
        }

        public static int GetNextNegativeId()
        {
            return Database.Instance.GetNextNegativeId("FieldSoilDetails", "fsd_id");
        }

        public void Get(int Id)
        {
            // Replaces the held record with the one loaded by id, so a later Update or Delete acts
            // on it.
            model = new FieldSoilDetails().Get(Id);
            ToViewModel(model);
        }

        public static FieldSoilDetailViewModel GetByFieldIdAndCropYear(int? fieldId, int cropYear)
        {
            // A null fieldId is passed straight through to the record query.
            FieldSoilDetails Obj = FieldSoilDetails.GetByFieldIdAndCropYear(fieldId, cropYear);
            if (Obj != null)
            {
                return new FieldSoilDetailViewModel(Obj);
            }
            // Unlike the list lookups, this returns null rather than an empty view model, so
            // callers must check for it.
            return null;
        }
    }
}
