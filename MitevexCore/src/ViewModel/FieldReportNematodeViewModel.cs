/*
 * Wraps one nematode entry of a field report for editing and listing. ToViewModel copies the
 * record's fields into properties and reloads its attached farm files, and FromViewModel writes
 * the properties back onto a record. The wrapped record lives in the private model property, which
 * the data-model constructor, Get or Insert set. Update and Delete use that record as it stands,
 * so one of those must run first. Compare and Clone work on the properties and file list only.
 */
using Mitevex.Core.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Mitevex.Core.ViewModel
{
    public class FieldReportNematodeViewModel : IViewModel, ISearchable
    {
        private IDataModel model { get; set; }

        /// <summary>
        /// Reads through the wrapped record, so it fails with a null reference on instances made by
        /// the parameterless constructor or by Clone until a model is set.
        /// </summary>
        public Guid Sys_Row_Id
        {
            get
            {
                return model.sys_row_id;
            }
        }
        public int FrpId { get; set; }

        public string Identification { get; set; }

        public string Severity { get; set; }

        public string Comments { get; set; }

        public int Id { get; set; }

        public string Color { get; set; }

        public double? Latitutde { get; set; }

        public double? Longitude { get; set; }

        public double? Elevation { get; set; }

        /// <summary>
        /// Filled by GetFarmFiles during ToViewModel and left null when the lookup returns null.
        /// </summary>
        public List<FarmFile> farmFiles;

        public string DisplayValue1
        {
            get { return Identification; }
        }

        public string DisplayValue2
        {
            get { return Severity; }
        }

        public string DisplayValue3
        {
            get { return ""; }
        }

        public DateTime? SearchDate
        {
            get { return null; }
        }

        public bool IsSelected { get; set; }

        public FieldReportNematodeViewModel()
        {
            IsSelected = false;
        }

        public FieldReportNematodeViewModel(IDataModel model)
        {
            IsSelected = false;
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            FieldReportNematode fieldReportNematode = model as FieldReportNematode;
            // Any other model type is skipped and leaves the properties unchanged. The field
            // copies must come before the file lookup because it uses the freshly copied Id.
            if (fieldReportNematode != null)
            {
                FrpId = fieldReportNematode.frp_id;
                Identification = fieldReportNematode.nem_identification;
                Severity = fieldReportNematode.nem_severity;
                Comments = fieldReportNematode.nem_comments;
                Id = fieldReportNematode.nem_id;
                Color = fieldReportNematode.nem_color;
                Latitutde = fieldReportNematode.nem_latitude;
                Longitude = fieldReportNematode.nem_longitude;
                Elevation = fieldReportNematode.nem_elevation;
                // Files
                GetFarmFiles();
            }
        }

        public void FromViewModel(IDataModel model)
        {
            FieldReportNematode fieldReportNematode = model as FieldReportNematode;
            if (fieldReportNematode != null)
            {
                fieldReportNematode.frp_id = FrpId;
                fieldReportNematode.nem_identification = Identification;
                fieldReportNematode.nem_severity = Severity;
                fieldReportNematode.nem_comments = Comments;
                // Id is 0 on a view model that has not been loaded or inserted, so that value is
                // written here too.
                fieldReportNematode.nem_id = Id;
                fieldReportNematode.nem_latitude = Latitutde;
                fieldReportNematode.nem_longitude = Longitude;
                fieldReportNematode.nem_elevation = Elevation;
                fieldReportNematode.nem_color = Color;
            }
        }

        /// <summary>
        /// Builds a new record that is not stored in model, so Update and Delete on this instance
        /// still act on the previously wrapped record.
        /// </summary>
        public IDataModel FromViewModel()
        {
            FieldReportNematode im = new FieldReportNematode();
            FromViewModel(im);
            return im;
        }

        /// <summary>
        /// Returns true when any compared value differs. Id is not compared, so a saved entry and
        /// an unsaved copy with equal fields count as the same.
        /// </summary>
        public bool Compare(FieldReportNematodeViewModel target)
        {
            bool isDifferent = false;
            if (FrpId != target.FrpId) { return isDifferent = true; } else { isDifferent = false; }
            if (Identification != target.Identification) { return isDifferent = true; } else { isDifferent = false; }
            if (Severity != target.Severity) { return isDifferent = true; } else { isDifferent = false; }
            if (Comments != target.Comments) { return isDifferent = true; } else { isDifferent = false; }
            if (Latitutde != target.Latitutde) { return isDifferent = true; } else { isDifferent = false; }
            if (Longitude != target.Longitude) { return isDifferent = true; } else { isDifferent = false; }
            if (Elevation != target.Elevation) { return isDifferent = true; } else { isDifferent = false; }
            if (Color != target.Color) { return isDifferent = true; } else { isDifferent = false; }
            if (farmFiles != null || target.farmFiles != null)
            {
                // A missing list counts as no files; files are compared
                // pairwise in order, so the same files in another order count as different.
                if ((farmFiles?.Count ?? 0) != (target.farmFiles?.Count ?? 0)) return true;
                for (int i = 0; i < (farmFiles?.Count ?? 0); i++)
                {
                    // Reached only when both counts match, so the target index is in range; a true
                    // result from FarmFile.Compare ends the check as a difference.
                    isDifferent = farmFiles[i].Compare(target.farmFiles[i]);
                    if (isDifferent) return true;
                }
            }
            return isDifferent;
        }

        /// <summary>
        /// Id stays 0 and model stays unset, so the clone can be inserted as a new record but
        /// cannot be updated or deleted directly.
        /// </summary>
        public FieldReportNematodeViewModel Clone()
        {
            var clonedObject = new FieldReportNematodeViewModel
            {
                FrpId = FrpId,
                Identification = Identification,
                Severity = Severity,
                Comments = Comments,
                Latitutde = Latitutde,
                Longitude = Longitude,
                Elevation = Elevation,
                Color = Color,
                farmFiles = farmFiles?.Select(item => item.Clone()).ToList(),
            };
            return clonedObject;
        }

        public void Get(int Id)
        {
            // Replaces the wrapped record and refreshes both the properties and the file list from
            // it.
            model = new FieldReportNematode().Get(Id);
            ToViewModel(model);
        }

        public static List<FieldReportNematodeViewModel> GetAllByFieldReportId(int Id)
        {
            List<FieldReportNematodeViewModel> vieModels = new List<FieldReportNematodeViewModel>();
            foreach (FieldReportNematode dataModel in FieldReportNematode.GetAllByFieldReportId(Id))
            {
                // Each construction runs its own file lookup, so a report with n entries makes n
                // file queries.
                vieModels.Add(new FieldReportNematodeViewModel(dataModel));
            }
            return vieModels;
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FieldReportNematode();
            }
            FromViewModel(model);
            model.Insert();
            // Copies nem_id back after the insert, so any id the insert stores on the record
            // reaches later file lookups.
            Id = (model as FieldReportNematode).nem_id;
        }

        public void Update()
        {
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // The attached files are deleted before the record they belong to.
            foreach (FarmFile file in farmFiles ?? new List<FarmFile>())
                file.Delete();
            model.Delete();
        }

        public List<FarmFile> GetFarmFiles()
        {
            // The lookup is keyed by the shared FarmMasterId, this entry's Id and a fixed type
            // tag. The empty list returned on null is not stored, so farmFiles stays null.
            this.farmFiles = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, Id, "FIELD_SCOUTER_NEMATODE");
            if (farmFiles != null) return farmFiles;
            else return new List<FarmFile>();
        }

        /// <summary>
        /// Fetches the report's last nematode entry as a template. With reset, the id is set to 0
        /// so Insert adds a new row, and the location and comments are cleared. Identification,
        /// severity, color and report id carry over.
        /// </summary>
        public static FieldReportNematodeViewModel GetLastDiseaseByReportId(int frpId, bool reset = true)
        {
            FieldReportNematode dataModel = FieldReportNematode.GetLastNematodeByReportId(frpId);
            if (dataModel != null)
            {
                if (reset)
                {
                    dataModel.nem_id = 0;
                    dataModel.nem_elevation = dataModel.nem_longitude = dataModel.nem_latitude = null;
                    dataModel.nem_comments = string.Empty;
                }

                FieldReportNematodeViewModel vm = new FieldReportNematodeViewModel(dataModel);

                // Files belong to the earlier entry and are dropped. With reset false, model is
                // still that earlier record with its own id, so Update would write to it.
                vm.farmFiles?.Clear();

                return vm;
            }

            return null;
        }
    }
}
