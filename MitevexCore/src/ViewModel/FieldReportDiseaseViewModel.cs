/*
 * Wraps one disease entry of a field report together with its attached files. ToViewModel copies
 * the record and then loads the files through GetFarmFiles, FromViewModel writes the fields back,
 * and Insert, Update and Delete act on the wrapped model. Compare and Clone include the file list,
 * so an edited copy can be checked against the loaded one. GetLastDiseaseByReportId turns the
 * newest entry of a report into a template for the next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class FieldReportDiseaseViewModel : IViewModel, ISearchable
    {
        public List<FarmFile> farmFiles;

        /// <summary>
        /// Set by the model constructor or Get, or by Insert when missing. Update, Delete and
        /// Sys_Row_Id read it without a null check, so one of those must have run first.
        /// </summary>
        private IDataModel model { get; set; }

        public Guid Sys_Row_Id => this.model.sys_row_id;

        public int FrpId { get; set; }
        public string Identification { get; set; }
        public string Severity { get; set; }
        public string Comments { get; set; }
        public int Id { get; set; }
        public string Color { get; set; }

        public double? Latitutde { get; set; }
        public double? Longitude { get; set; }
        public double? Elevation { get; set; }

        #region ISearchable implementation

        public string DisplayValue1 => Identification;

        public string DisplayValue2 => Severity;

        public string DisplayValue3 => "";

        public DateTime? SearchDate => default(DateTime?);

        /// <summary>
        /// Not read from or written to the record. Both constructors start it false, and Clone
        /// leaves it false.
        /// </summary>
        public bool IsSelected { get; set; }
        #endregion

        #region Class constructors

        public FieldReportDiseaseViewModel() {
            this.IsSelected = false;
        }
        
        public FieldReportDiseaseViewModel(IDataModel model)
        {
            this.IsSelected = false;
            this.model = model;
            ToViewModel(model);
        }

        #endregion

        /// <summary>
        /// Id is copied before GetFarmFiles runs because the file lookup keys on it. A model that
        /// is not a FieldReportDisease leaves everything unchanged, including farmFiles.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            FieldReportDisease fieldReportDisease = model as FieldReportDisease;
            if (fieldReportDisease != null)
            {
                FrpId = fieldReportDisease.frp_id;
                Identification = fieldReportDisease.dis_identification;
                Severity = fieldReportDisease.dis_severity;
                Comments = fieldReportDisease.dis_comments;
                Id = fieldReportDisease.dis_id;
                Color = fieldReportDisease.dis_color;
                Latitutde = fieldReportDisease.dis_latitude;
                Longitude = fieldReportDisease.dis_longitude;
                Elevation = fieldReportDisease.dis_elevation;

                GetFarmFiles();
            }
        }

        public void FromViewModel(IDataModel model)
        {
            FieldReportDisease fieldReportDisease = model as FieldReportDisease;
            if (fieldReportDisease != null)
            {
                fieldReportDisease.frp_id = this.FrpId;
                fieldReportDisease.dis_identification = this.Identification;
                fieldReportDisease.dis_severity = this.Severity;
                fieldReportDisease.dis_comments = this.Comments;
                fieldReportDisease.dis_id = this.Id;
                fieldReportDisease.dis_latitude = this.Latitutde;
                fieldReportDisease.dis_longitude = this.Longitude;
                fieldReportDisease.dis_elevation = this.Elevation;
                fieldReportDisease.dis_color = this.Color;
            }
        }

        /// <summary>
        /// Builds a detached record from the current values without touching the wrapped model.
        /// </summary>
        public IDataModel FromViewModel()
        {
            FieldReportDisease model = new FieldReportDisease();
            FromViewModel(model);
            return model;
        }

        /// <summary>
        /// Compare the fileds value,return true if there is changes
        /// avoid the infinite loop
        /// </summary>
        /// <param name="target"> compare to</param>
        /// <returns></returns>
        public bool Compare(FieldReportDiseaseViewModel target)
        {
            // Returns true at the first field that differs. Id and IsSelected are not compared,
            // and target must not be null.
            bool istrue = false;
            if (this.FrpId == target.FrpId)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (this.Identification == target.Identification)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (this.Severity == target.Severity)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (this.Comments == target.Comments)
            {
                istrue = false;
            }
            else
            {
                return true;
            }

            if (this.Latitutde == target.Latitutde)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (this.Longitude == target.Longitude)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (this.Elevation == target.Elevation)
            {
                istrue = false;
            }
            else
            {
                return true;
            }

            if (this.Color == target.Color)
            {
                istrue = false;
            }
            else
            {
                return true;
            }

            // A missing file list counts as no files on either side.
            if (this.farmFiles != null || target.farmFiles != null)
            {
                if ((this.farmFiles?.Count ?? 0) != (target.farmFiles?.Count ?? 0))
                {
                    return true;
                }
                else
                {
                    for (int i = 0; i < (this.farmFiles?.Count ?? 0); i++)
                    {
                        // Any true from FarmFile.Compare counts as a change. Files are paired by
                        // index, so the same files in a different order can report one.
                        istrue = this.farmFiles[i].Compare(target.farmFiles[i]);
                        if (istrue)
                        {
                            return true;
                        }
                    }
                }
            }

            return istrue;
        }

        public FieldReportDiseaseViewModel Clone()
        {
            // Copies Id and deep-copies each file through FarmFile.Clone, but not the wrapped
            // model. Reading the clone's Sys_Row_Id therefore throws, and its files are separate
            // objects from the original's.
            var reportdisease = new FieldReportDiseaseViewModel()
            {
                FrpId = this.FrpId,
                Identification = this.Identification,
                Severity = this.Severity,
                Comments = this.Comments,
                Longitude = this.Longitude,
                Latitutde = this.Latitutde,
                Elevation = this.Elevation,
                Color = this.Color,
                Id = this.Id,
                farmFiles = this.farmFiles?.Select(item => item.Clone()).ToList()
            };
            return reportdisease;
        }

        public void Get(int Id)
        {
            this.model = ((FieldReportDisease)new FieldReportDisease().Get(Id));
            this.ToViewModel(this.model);
        }

        /// <summary>
        /// Each record passes through the model constructor, so every entry runs its own file
        /// lookup.
        /// </summary>
        public static List<FieldReportDiseaseViewModel> GetAllByFieldReportId(int Id)
        {
            List<FieldReportDiseaseViewModel> returnList = new List<FieldReportDiseaseViewModel>();

            List<FieldReportDisease> ModelList = FieldReportDisease.GetAllByFieldReportId(Id);

            foreach (FieldReportDisease item in ModelList)
            {
                returnList.Add(new FieldReportDiseaseViewModel(item));
            }
            return returnList;
        }

        public void Insert()
        {
            if (this.model == null)
            {
                this.model = new FieldReportDisease();
            }

            this.FromViewModel(this.model);
            this.model.Insert();

            // Reads back the id the record holds after Insert, so later file lookups by Id use it.
            this.Id = ((FieldReportDisease)this.model).dis_id;
        }

        public void Update()
        {
            this.FromViewModel(this.model);

            this.model.Update();
        }

        public void Delete()
        {
            // Attached files are deleted before the record itself.
            foreach (FarmFile item in this.farmFiles ?? new List<FarmFile>())
            {
                item.Delete();
            }
            this.model.Delete();
        }

        /// <summary>
        /// Looks up files by the current farm from ViewModelBag, this entry's Id and the disease
        /// file type. The field keeps a null result, while the return value swaps it for an empty
        /// list.
        /// </summary>
        public List<FarmFile> GetFarmFiles()
        {
            this.farmFiles = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, this.Id, "FIELD_SCOUTER_DISEASE");

            return this.farmFiles ?? new List<FarmFile>();
        }

        /// <summary>
        /// Gets the last disease of the report, without its files
        /// </summary>
        /// <param name="frpId"></param>
        /// <param name="reset"></param>
        /// <returns></returns>
        public static FieldReportDiseaseViewModel GetLastDiseaseByReportId(int frpId, bool reset = true)
        {
            FieldReportDisease fieldReportDisease = FieldReportDisease.GetLastDiseaseByReportId(frpId);
            if (fieldReportDisease != null)
            {
                // With reset true, the template keeps frp_id, identification, severity and color,
                // while id 0, cleared coordinates and empty comments mark it as new. With reset
                // false, the entry comes back as stored apart from its files.
                if (reset)
                {
                    fieldReportDisease.dis_id = 0;
                    fieldReportDisease.dis_latitude = fieldReportDisease.dis_longitude = fieldReportDisease.dis_elevation = null;
                    fieldReportDisease.dis_comments = string.Empty;
                }

                var viewModel = new FieldReportDiseaseViewModel(fieldReportDisease);
                // Runs after the files were looked up with the reset id 0 or the real id. Clearing
                // the list stops the template from carrying those files.
                viewModel.farmFiles?.Clear();
                return viewModel;
            }

            // Reached when the report has no disease entries.
            return null;
        }
    }
}
