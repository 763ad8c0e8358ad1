/*
 * Holds one benchmark location of a field for a crop year and copies it to and from a
 * FieldBenchmarkLocation record. Coordinates are kept as strings: ToViewModel turns the stored
 * values into culture-formatted text, FromViewModel turns them back into invariant form, and the
 * Lattitude and Longitude properties parse or rewrite those same strings. Each location also
 * carries a FieldBenchmarkIcon loaded from FbiId, with icon 1 as the default.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    public class FieldBenchmarkLocationViewModel : IViewModel
    {
        private IDataModel model { get; set; }
        public int Id { get; set; }
        public int FldId { get; set; }
        public int CropYear { get; set; }
        public string Lat { get; set; }
        public string Long { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public int? FbiId { get; set; }
        private double lat;
        private double lon;
        /// <summary>
        /// Parses Lat on every read, so null or unparseable text yields 0, because double.TryParse
        /// sets its output to 0 on failure. Setting the property rewrites Lat using the current
        /// culture's format; for example, 52.5 becomes "52,5" under a culture that uses a decimal
        /// comma. Longitude works the same way on Long.
        /// </summary>
        public double Lattitude
        {
            get
            {
                double.TryParse(Lat, out lat);
                return lat;
            }
            set
            {
                lat = value;
                Lat = lat.ToString();
            }
        }
        public double Longitude
        {
            get
            {
                double.TryParse(Long, out lon);
                return lon;
            }
            set
            {
                lon = value;
                Long = lon.ToString();
            }
        }
        /// <summary>
        /// Plain fields that no method in this class sets or reads.
        /// </summary>
        public double DistanceFromUser;
        public double InitialBearingFromUser;
        public double FinalBearingFromUser;

        public FieldBenchmarkIcon IconModel;

        /// <summary>
        /// Defaults FbiId to 1 and loads that icon at once, so even an empty instance performs a
        /// data read. GetById uses this constructor and then replaces the icon through ToViewModel.
        /// </summary>
        public FieldBenchmarkLocationViewModel()
        {
            FbiId = 1;
            IconModel = new FieldBenchmarkIcon();
            IconModel = (FieldBenchmarkIcon)IconModel.Get(FbiId.Value);

        }

        /// <summary>
        /// Does not load a default icon itself. ToViewModel sets the icon only when the record is a
        /// FieldBenchmarkLocation; otherwise IconModel stays null.
        /// </summary>
        public FieldBenchmarkLocationViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var _FieldBenchmarkLocation = model as FieldBenchmarkLocation;
            if (_FieldBenchmarkLocation != null)
            {
                Id = _FieldBenchmarkLocation.ben_id;
                FldId = _FieldBenchmarkLocation.ben_fld_id;
                CropYear = _FieldBenchmarkLocation.ben_crop_year;
                Lat = null;
                if (_FieldBenchmarkLocation.ben_lat != null)
                {
                    Lat = MitevexConvert.GetCultureVariantString(_FieldBenchmarkLocation.ben_lat);
                }
                Long = null;
                if (_FieldBenchmarkLocation.ben_long != null)
                {
                    Long = MitevexConvert.GetCultureVariantString(_FieldBenchmarkLocation.ben_long);
                }
                Name = _FieldBenchmarkLocation.ben_name;
                Notes = _FieldBenchmarkLocation.ben_notes;
                FbiId = _FieldBenchmarkLocation.ben_fbi_id;
                IconModel = new FieldBenchmarkIcon();
                // A null FbiId loads icon 1 for display but leaves FbiId null, so FromViewModel
                // writes null back rather than 1.
                if (FbiId != null)
                {
                    IconModel = (FieldBenchmarkIcon)IconModel.Get((int)FbiId);
                }
                else
                {
                    //being set to default image
                    IconModel = (FieldBenchmarkIcon)IconModel.Get(1);
                }
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var _FieldBenchmarkLocation = model as FieldBenchmarkLocation;
            if (_FieldBenchmarkLocation != null)
            {
                _FieldBenchmarkLocation.ben_id = Id;
                _FieldBenchmarkLocation.ben_fld_id = FldId;
                _FieldBenchmarkLocation.ben_crop_year = CropYear;
                _FieldBenchmarkLocation.ben_lat = null;
                if (Lat != null)
                {
                    _FieldBenchmarkLocation.ben_lat = MitevexConvert.GetCultureInVariantString(Lat, false);
                }
                _FieldBenchmarkLocation.ben_long = null;
                if (Long != null)
                {
                    _FieldBenchmarkLocation.ben_long = MitevexConvert.GetCultureInVariantString(Long, false);
                }
                _FieldBenchmarkLocation.ben_name = Name;
                _FieldBenchmarkLocation.ben_notes = Notes;
                _FieldBenchmarkLocation.ben_fbi_id = FbiId;
            }
        }

        public IDataModel FromViewModel()
        {
            FieldBenchmarkLocation _FieldBenchmarkLocation = new FieldBenchmarkLocation();
            FromViewModel(_FieldBenchmarkLocation);
            return _FieldBenchmarkLocation;
        }

        public void Get(int Id)
        {
            model = new FieldBenchmarkLocation().Get(Id);
            ToViewModel(model);
        }
        /// <summary>
        /// Returns null when the lookup finds nothing. Get, by contrast, copies whatever it
        /// receives into this instance.
        /// </summary>
        public static FieldBenchmarkLocationViewModel GetById(int id)
        {
            IDataModel model;
            model = new FieldBenchmarkLocation().Get(id);
            if (model != null)
            {
                var instance = new FieldBenchmarkLocationViewModel();
                instance.model = model;
                instance.ToViewModel(model);
                return instance;
            }
            return null;
        }

        /// <summary>
        /// Returns null, not an empty list, when the field has no locations for the crop year.
        /// </summary>
        public static List<FieldBenchmarkLocationViewModel> GetByFieldId(int id, int cropYear)
        {
            var list = FieldBenchmarkLocation.GetByFieldId(id, cropYear);
            if (list != null && list.Count > 0)
            {
                return list.Select(x => new FieldBenchmarkLocationViewModel(x)).ToList();
            }
            else
                return null;
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FieldBenchmarkLocation();
            }

            // Id always becomes the next negative ben_id before the properties are copied,
            // replacing any earlier value.
            Id = Database.Instance.GetNextNegativeId("FieldBenchmarkLocation", "ben_id");

            FromViewModel(model); model.Insert();
        }

        /// <summary>
        /// Needs a held model from the model constructor, Get, GetById or an earlier Insert. Unlike
        /// Insert, Update never creates one.
        /// </summary>
        public void Update()
        {
            this.FromViewModel(model);
            model.Update();
        }
        public void Delete()
        {
            model.Delete();
        }
    }
}
