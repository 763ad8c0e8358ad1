/*
 * Wraps one field location record for editing. ToViewModel copies the record's columns into
 * properties, FromViewModel writes them back, and Get, Insert, Update and Delete act through the
 * wrapped model held in the private model property. Areas are kept twice: as the stored Area and
 * CultArea, and as DisplayArea and DisplayCultArea in the area unit from ViewModelBag. Loading
 * fills the display pair, and saving rebuilds the stored pair from it, so screens should edit the
 * display values. The ISearchable members build list text from rounded GPS values, the legal
 * description and the display area, while Compare, IsLegalDescriptionChanged and Clone let callers
 * detect edits against a saved copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    public class FieldLocationViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Set by the model constructor or Get, or by the first Insert, Update or Delete. It stays
        /// null after the parameterless constructor until one of those runs.
        /// </summary>
        private IDataModel model { get; set; }

        public int? CropYear { get; set; }
        public int? FldId { get; set; }
        public string Quarter { get; set; }
        public string Section { get; set; }
        public string Township { get; set; }
        public string Range { get; set; }
        public string Meridian { get; set; }
        public string OnQuarter { get; set; }
        public string Lot { get; set; }
        public string Concession { get; set; }
        public string Role { get; set; }
        public string GpsLat { get; set; }
        public string GpsLong { get; set; }
        public decimal? Area { get; set; }
        public string Desc { get; set; }
        public int? RmNum { get; set; }
        public decimal? CultArea { get; set; }
        public string SaskLandCode { get; set; }

        public int Id { get; set; }
        public byte[] RowVersionSource { get; set; }

        /// <summary>
        /// Scratch fields that ShortGpsLat and ShortGpsLon write on every read through TryParse's
        /// out parameter. They hold the last parsed value, or zero after a failed parse.
        /// </summary>
        public decimal lat, lon;

        #region Rice Parameters
        
        /// <summary>
        /// Area and CultArea expressed in the unit from ViewModelBag.GetAreaUnit.
        /// ConvertDisplayArea fills them on load, and ConvertDbArea turns them back into stored
        /// values before each save.
        /// </summary>
        public decimal? DisplayArea { get; set; }
        public decimal? DisplayCultArea { get; set; }

        #endregion

        /// <summary>
        /// Parses GpsLat with the current culture and rounds to two places using the default
        /// midpoint-to-even rounding. For example, "52.12345" gives 52.12. A null or unparsable
        /// value gives an empty string.
        /// </summary>
        public string ShortGpsLat
        {
            get
            {
                if (decimal.TryParse(GpsLat, out lat))
                    return Math.Round(lat, 2).ToString();
                else
                    return "";
            }
        }
        /// <summary>
        /// Works the same way as ShortGpsLat but for GpsLong. For example, "-106.6789" gives
        /// -106.68.
        /// </summary>
        public string ShortGpsLon
        {
            get
            {
                if (decimal.TryParse(GpsLong, out lon))
                    return Math.Round(lon, 2).ToString();
                else
                    return "";
            }
        }
        #region ISearchable implementation

        /// <summary>
        /// Reads as ", " alone when both coordinates are missing or unparsable.
        /// </summary>
        public string DisplayValue1 => ShortGpsLat + ", " + ShortGpsLon;

        public string DisplayValue2 => LegalDescription();

        /// <summary>
        /// A null DisplayArea prints as an empty string, which leaves only the unit text.
        /// </summary>
        public string DisplayValue3 => DisplayArea.ToString() + ViewModelBag.GetAreaUnit();

        /// <summary>
        /// Gives the current time on every read rather than a stored date.
        /// </summary>
        public DateTime? SearchDate => DateTime.Now;
        #endregion

        // empty constructor
        public FieldLocationViewModel()
        {

        }

        /// <summary>
        /// Keeps the passed model so that later Update and Delete calls write back into the same
        /// object.
        /// </summary>
        public FieldLocationViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// Any model that is not a FieldLocation is ignored and all properties stay unchanged.
        /// ConvertDisplayArea runs last because it needs Area and CultArea to be copied already.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            FieldLocation fieldlocation = model as FieldLocation;
            if (fieldlocation != null)
            {
                CropYear = fieldlocation.fdl_crop_year;
                FldId = fieldlocation.fdl_fld_id;
                Quarter = fieldlocation.fdl_quarter;
                Section = fieldlocation.fdl_section;
                Township = fieldlocation.fdl_township;
                Range = fieldlocation.fdl_range;
                Meridian = fieldlocation.fdl_meridian;
                OnQuarter = fieldlocation.fdl_on_quarter;
                Lot = fieldlocation.fdl_lot;
                Concession = fieldlocation.fdl_concession;
                Role = fieldlocation.fdl_role;
                // Cleared first so that a null column wipes any coordinate left over from an
                // earlier load instead of keeping it.
                GpsLat = null;
                if (fieldlocation.fdl_gps_lat != null)
                {
                    GpsLat = MitevexConvert.GetCultureVariantString(fieldlocation.fdl_gps_lat);
                }
                GpsLong = null;
                if (fieldlocation.fdl_gps_long != null)
                {
                    GpsLong = MitevexConvert.GetCultureVariantString(fieldlocation.fdl_gps_long);
                }
                Area = fieldlocation.fdl_area;
                Desc = fieldlocation.fdl_desc;
                RmNum = fieldlocation.fdl_rm_num;
                CultArea = fieldlocation.fdl_cult_area;
                SaskLandCode = fieldlocation.fdl_sask_land_code;
                Id = fieldlocation.fdl_id;

                ConvertDisplayArea();
            }
        }

        /// <summary>
        /// Does nothing for a null or non-FieldLocation model. The converter call below changes
        /// this view model's own Area and CultArea as well as the target's.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            FieldLocation fieldlocation = model as FieldLocation;
            if (fieldlocation != null)
            {
                // Runs before the copy so that the stored Area and CultArea are rebuilt from
                // DisplayArea and DisplayCultArea. A value set directly on Area without also
                // updating DisplayArea is replaced here.
                ConvertDbArea();

                fieldlocation.fdl_crop_year = CropYear;
                fieldlocation.fdl_fld_id = FldId;
                fieldlocation.fdl_quarter = Quarter;
                fieldlocation.fdl_section = Section;
                fieldlocation.fdl_township = Township;
                fieldlocation.fdl_range = Range;
                fieldlocation.fdl_meridian = Meridian;
                fieldlocation.fdl_on_quarter = OnQuarter;
                fieldlocation.fdl_lot = Lot;
                fieldlocation.fdl_concession = Concession;
                fieldlocation.fdl_role = Role;
                fieldlocation.fdl_gps_lat = null;
                if (GpsLat != null)
                {
                    fieldlocation.fdl_gps_lat = MitevexConvert.GetCultureInVariantString(GpsLat, true);
                }
                fieldlocation.fdl_gps_long = null;
                if (GpsLong != null)
                {
                    fieldlocation.fdl_gps_long = MitevexConvert.GetCultureInVariantString(GpsLong, true);
                }
                fieldlocation.fdl_area = Area;
                fieldlocation.fdl_desc = Desc;
                fieldlocation.fdl_rm_num = RmNum;
                fieldlocation.fdl_cult_area = CultArea;
                fieldlocation.fdl_sask_land_code = SaskLandCode;
                fieldlocation.fdl_id = Id;
            }
        }

        /// <summary>
        /// Builds a detached FieldLocation from the current values without touching the wrapped
        /// model.
        /// </summary>
        public IDataModel FromViewModel()
        {
            FieldLocation model = new FieldLocation();
            FromViewModel(model);
            return model;
        }

        /// <summary>
        /// The cast throws if Get returns another IDataModel type. A null result passes through,
        /// and ToViewModel then leaves the properties unchanged.
        /// </summary>
        public void Get(int Id)
        {
            this.model = ((FieldLocation)new FieldLocation().Get(Id));
            this.ToViewModel(this.model);
        }

        public void Insert()
        {
            // Takes a new negative id before copying, so the inserted row carries that id. Id is
            // replaced on every call, even when this view model already had one.
            Id = Database.Instance.GetNextNegativeId("FieldLocation", "fdl_id");
            
            if (this.model == null)
            {
                this.model = new FieldLocation();
            }

            this.FromViewModel(this.model);
            this.model.Insert();
        }

        public void Update()
        {
            // With no wrapped model this call does nothing, because the cast inside FromViewModel
            // yields null. The copy that counts is the one after the fallback below.
            this.FromViewModel(this.model);
            
            if (this.model == null) {
                this.model = new FieldLocation();
            }

            this.FromViewModel(this.model);
            this.model.Update();
        }

        public void Delete()
        {
            // With no wrapped model, a fresh FieldLocation is filled from the current values,
            // including Id, and the delete runs on that object.
            if (this.model == null) {
                this.model = new FieldLocation();
            }
            this.FromViewModel(this.model);
            this.model.Delete();
        }

        public static void DeleteAllOrphans()
        {
            FieldLocation.DeleteAllOrphans();
        }

        /// <summary>
        /// Returns null rather than an empty list when the year has no rows, so callers must check
        /// for null. Each row goes through the model constructor and so gets its display areas
        /// converted.
        /// </summary>
        public static List<FieldLocationViewModel> GetAllByCropYear(int year)
        {
            List<FieldLocation> models = FieldLocation.GetAllByCropYear(year);

            if (models != null && models.Count > 0)
            {
                return models.Select(x => new FieldLocationViewModel(x)).ToList();
            }
            else
                return null;
        }
        /// <summary>
        /// Compare the fileds value,return true if there is changes
        /// avoid the infinite loop
        /// </summary>
        /// <param name="target"> compare to</param>
        /// <returns></returns>
        public bool Compare(FieldLocationViewModel target)
        {
            // Returns true at the first field that differs and false only when all eighteen
            // compared fields match. Id, RowVersionSource and the display areas are not compared,
            // and target is dereferenced without a null check. String comparison is ordinal, so
            // null and "" count as different.
            bool istrue = false;
            
            if (CropYear == target.CropYear)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (FldId == target.FldId)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (Quarter == target.Quarter)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (Section == target.Section)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (Township == target.Township)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (Range == target.Range)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (Meridian == target.Meridian)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (OnQuarter == target.OnQuarter)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (Lot == target.Lot)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (Concession == target.Concession)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (Role == target.Role)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (GpsLat == target.GpsLat)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (GpsLong == target.GpsLong)
            {
                istrue = false;
            }
            else
            {
                return true;
            }

            // Nullable decimal equality compares values, so 1.0 and 1.00 count as equal, and null
            // equals only null.
            if (Area == target.Area)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (Desc == target.Desc)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (RmNum == target.RmNum)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (CultArea == target.CultArea)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (SaskLandCode == target.SaskLandCode)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            
            return istrue;
        }

        /// <summary>
        /// Quarter, Section, Township, Range, Meridian, OnQuarter. Check these fields about legal description if any one fields are changed return true.
        /// So the modal dialog will be show
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public bool IsLegalDescriptionChanged(FieldLocationViewModel target)
        {
            // A null target reports no change. string.Equals is ordinal and case-sensitive, so
            // "ne" versus "NE", or null versus an empty string, count as changes. Lot and
            // Concession are not checked.
            if (target != null)
            {
                if (!string.Equals(this.Quarter, target.Quarter) ||
                    !string.Equals(this.Section, target.Section) ||
                    !string.Equals(this.Township, target.Township) ||
                    !string.Equals(this.Range, target.Range) ||
                    !string.Equals(this.Meridian, target.Meridian) ||
                    !string.Equals(this.OnQuarter, target.OnQuarter))
                {
                    return true;
                }
            }
            return false;
        }

        public FieldLocationViewModel Clone()
        {
            // Copies only the eighteen fields that Compare checks. Id, RowVersionSource, the
            // display areas and the wrapped model keep their defaults, so the clone has Id 0 and
            // null display areas until ConvertDisplayArea runs.
            var model = new FieldLocationViewModel()
            {
                CropYear = CropYear,
                FldId = FldId,
                Quarter = Quarter, 
                Section = Section, 
                Township = Township, 
                Range = Range, 
                Meridian = Meridian, 
                OnQuarter = OnQuarter, 
                Lot = Lot,
                Concession = Concession, 
                Role = Role, 
                GpsLat = GpsLat, 
                GpsLong = GpsLong, 
                Area = Area,
                Desc = Desc, 
                RmNum = RmNum, 
                CultArea = CultArea, 
                SaskLandCode = SaskLandCode
            };
            return model;
        }

        #region Get the meridian get and set

        /// <summary>
        /// Maps a stored principal meridian code to its label. A null or unlisted code gives an
        /// empty string. This list must stay in step with setValueForMeridian, which reverses it.
        /// </summary>
        public string setTextForMeridian(string meridianValue)
        {
            string meridianText = "";
            switch (meridianValue)
            {
                case "5":
                    meridianText = "PM 5 - Fifth";
                    break;
                case "6":
                    meridianText = "PM 6 - Sixth";
                    break;
                case "7":
                    meridianText = "PM 7 - Black Hills";
                    break;
                case "8":
                    meridianText = "PM 8 - Boise";
                    break;
                case "11":
                    meridianText = "PM 11 - Commarron";
                    break;
                case "14":
                    meridianText = "PM 14 - Gila-Salt River";
                    break;
                case "15":
                    meridianText = "PM 15 - Humboldt";
                    break;
                case "17":
                    meridianText = "PM 17 - Indian";
                    break;
                case "20":
                    meridianText = "PM 20 - Montana";
                    break;
                case "21":
                    meridianText = "PM 21 - Mount Diablo";
                    break;
                case "22":
                    meridianText = "PM 22 - Navajo";
                    break;
                case "23":
                    meridianText = "PM 23 - New Mexico";
                    break;
                case "26":
                    meridianText = "PM 26 - Salt Lake";
                    break;
                case "30":
                    meridianText = "PM 30 - Uintah";
                    break;
                case "27":
                    meridianText = "PM 27 - San Bernardino";
                    break;
                case "31":
                    meridianText = "PM 31 - Ute";
                    break;
                case "33":
                    meridianText = "PM 33 - Willamette";
                    break;
                case "34":
                    meridianText = "PM 34 - Wind River";
                    break;
            }
            return meridianText;
        }

        /// <summary>
        /// Reverses setTextForMeridian. A label that matches exactly, including case, returns its
        /// code, and anything else returns an empty string.
        /// </summary>
        public string setValueForMeridian(string meridianText)
        {
            string meridianValue = "";
            switch (meridianText)
            {
                case "PM 5 - Fifth":
                    meridianValue = "5";
                    break;
                case "PM 6 - Sixth":
                    meridianValue = "6";
                    break;
                case "PM 7 - Black Hills":
                    meridianValue = "7";
                    break;
                case "PM 8 - Boise":
                    meridianValue = "8";
                    break;
                case "PM 11 - Commarron":
                    meridianValue = "11";
                    break;
                case "PM 14 - Gila-Salt River":
                    meridianValue = "14";
                    break;
                case "PM 15 - Humboldt":
                    meridianValue = "15";
                    break;
                case "PM 17 - Indian":
                    meridianValue = "17";
                    break;
                case "PM 20 - Montana":
                    meridianValue = "20";
                    break;
                case "PM 21 - Mount Diablo":
                    meridianValue = "21";
                    break;
                case "PM 22 - Navajo":
                    meridianValue = "22";
                    break;
                case "PM 23 - New Mexico":
                    meridianValue = "23";
                    break;
                case "PM 26 - Salt Lake":
                    meridianValue = "26";
                    break;
                case "PM 30 - Uintah":
                    meridianValue = "30";
                    break;
                case "PM 27 - San Bernardino":
                    meridianValue = "27";
                    break;
                case "PM 31 - Ute":
                    meridianValue = "31";
                    break;
                case "PM 33 - Willamette":
                    meridianValue = "33";
                    break;
                case "PM 34 - Wind River":
                    meridianValue = "34";
                    break;
            }
            return meridianValue;
        }

        public string getMeridian()
        {
            // Only farms whose country is "US" get the label, so "26" becomes "PM 26 - Salt Lake".
            // Other farms see the raw Meridian string.
            if (FarmMaster.GetCountry(ViewModelBag.FarmMasterId) == "US")
            {
                return setTextForMeridian(Meridian);
            }
            return Meridian;
        }

        #endregion

        #region add Unit convert methods
        /// <summary>
        /// Needs Area and CultArea to be set first. The unit is read from ViewModelBag at call
        /// time, so both display values use whichever unit is current then.
        /// </summary>
        public void ConvertDisplayArea()
        {
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);
            DisplayCultArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), CultArea);
        }

        /// <summary>
        /// Reverses ConvertDisplayArea. FromViewModel calls it before every save, so it runs even
        /// when only non-area fields changed.
        /// </summary>
        public void ConvertDbArea()
        {
            Area = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
            CultArea = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayCultArea);
        }
        #endregion

        /// <summary>
        /// Joins the non-empty parts with dashes in the order Quarter, Section, Township, Range,
        /// Meridian, skipping null or empty ones so no doubled dash appears. For example, Quarter
        /// "NE", Section "12", Township "34", an empty Range and Meridian "W2" give "NE-12-34-W2".
        /// OnQuarter, Lot and Concession are left out, and Meridian appears as the raw code rather
        /// than getMeridian's label.
        /// </summary>
        public string LegalDescription()
        {
            string desc = string.Empty;

            if (!string.IsNullOrEmpty(Quarter))
                desc = (desc.Length == 0) ? Quarter 
                    : desc + "-" + Quarter;

            if (!string.IsNullOrEmpty(Section))
                desc = (desc.Length == 0) ? Section 
                    : desc + "-" + Section;

            if (!string.IsNullOrEmpty(Township))
                desc = (desc.Length == 0) ? Township 
                    : desc + "-" + Township;

            if (!string.IsNullOrEmpty(Range))
                desc = (desc.Length == 0) ? Range 
                    : desc + "-" + Range;

            if (!string.IsNullOrEmpty(Meridian))
                desc = (desc.Length == 0) ? Meridian 
                    : desc + "-" + Meridian;
            
            return desc;
        }
    }
}
