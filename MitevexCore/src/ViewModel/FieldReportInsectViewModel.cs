/*
 * Wraps one insect entry of a field report together with its attached files. ToViewModel copies
 * the record and then loads the files through GetFarmFiles, FromViewModel writes the fields back,
 * and Insert, Update and Delete act on the wrapped model. Compare and Clone include the file list
 * so that an edited copy can be checked against the loaded one. GetLastInsectByReportId turns the
 * newest entry of a report into a blank template for the next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class FieldReportInsectViewModel : IViewModel, ISearchable
    {
        public List<FarmFile> farmFiles;

        /// <summary>
        /// Set by the model constructor or Get, or by Insert when missing. Update, Delete and
        /// Sys_Row_Id use it without a null check, so one of those must have run first.
        /// </summary>
        private IDataModel model { get; set; }

        /// <summary>
        /// Needs the wrapped model, so it throws on an instance built by the parameterless
        /// constructor or by Clone.
        /// </summary>
        public Guid Sys_Row_Id => this.model.sys_row_id;

        public int FrpId { get; set; }
        public string Identification { get; set; }
        public string Level { get; set; }
        public string Threshold { get; set; }
        public string Comments { get; set; }
        public int Id { get; set; }
        public string GrowthStage { get; set; }
        public string Color { get; set; }

        public double? Latitutde { get; set; }
        public double? Longitude { get; set; }
        public double? Elevation { get; set; }

        #region ISearchable implementation

        public string DisplayValue1 => Identification;

        public string DisplayValue2 => Level;

        public string DisplayValue3 => "";

        public DateTime? SearchDate => default(DateTime?);

        /// <summary>
        /// Not read from or written to the record. Both constructors start it false.
        /// </summary>
        public bool IsSelected { get; set; }
        #endregion


        #region Class constructors
        public FieldReportInsectViewModel() {  this.IsSelected = false;}
        /// <summary>
        /// Keeps the model for later saves and loads the attached files as part of ToViewModel.
        /// </summary>
        public FieldReportInsectViewModel(IDataModel model)
        {
            this.IsSelected = false;
            this.model = model;
            ToViewModel(model);
        }

        #endregion

        /// <summary>
        /// Id is copied before GetFarmFiles runs because the file lookup keys on it. A model that
        /// is not a FieldReportInsect leaves everything unchanged, including farmFiles.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            FieldReportInsect fieldreportinsect = model as FieldReportInsect;
            if (fieldreportinsect != null)
            {
                FrpId = fieldreportinsect.frp_id;
                Identification = fieldreportinsect.ins_identification;
                Level = fieldreportinsect.ins_level;
                Threshold = fieldreportinsect.ins_threshold;
                Comments = fieldreportinsect.ins_comments;
                Id = fieldreportinsect.ins_id;
                GrowthStage = fieldreportinsect.ins_growth_stage;
                Color = fieldreportinsect.ins_color;
                Latitutde = fieldreportinsect.ins_latitude;
                Longitude = fieldreportinsect.ins_longitude;
                Elevation = fieldreportinsect.ins_elevation;

                GetFarmFiles();
            }
        }

        /// <summary>
        /// Does nothing when the model is null or not a FieldReportInsect. farmFiles and IsSelected
        /// are not written to the record.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            FieldReportInsect fieldreportinsect = model as FieldReportInsect;
            if (fieldreportinsect != null)
            {
                fieldreportinsect.frp_id = this.FrpId;
                fieldreportinsect.ins_identification = this.Identification;
                fieldreportinsect.ins_level = this.Level;
                fieldreportinsect.ins_threshold = this.Threshold;
                fieldreportinsect.ins_comments = this.Comments;
                fieldreportinsect.ins_id = this.Id;
                fieldreportinsect.ins_growth_stage = this.GrowthStage;
                fieldreportinsect.ins_latitude = this.Latitutde;
                fieldreportinsect.ins_longitude = this.Longitude;
                fieldreportinsect.ins_elevation = this.Elevation;
                fieldreportinsect.ins_color = this.Color;
            }
        }

        /// <summary>
        /// Builds a detached record from the current values without touching the wrapped model.
        /// </summary>
        public IDataModel FromViewModel()
        {
            FieldReportInsect model = new FieldReportInsect();
            FromViewModel(model);
            return model;
        }

        /// <summary>
        /// Compare the fileds value,return true if there is changes
        /// avoid the infinite loop
        /// </summary>
        /// <param name="target"> compare to</param>
        /// <returns></returns>
        public bool Compare(FieldReportInsectViewModel target)
        {
            // Returns true at the first field that differs. Id and IsSelected are skipped, and
            // target is dereferenced without a null check.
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
            if (this.Level == target.Level)
            {
                istrue = false;
            }
            else
            {
                return true;
            }
            if (this.Threshold == target.Threshold)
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
            if (this.GrowthStage == target.GrowthStage)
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

            // A missing file list counts as no files on either side. Files are compared by position.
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
                        // Any true from FarmFile.Compare ends the method with true, and the loop
                        // finishes with false only when every pair matched.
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

        public FieldReportInsectViewModel Clone()
        {
            // Id is not copied, so the clone has Id 0. Each file is copied through FarmFile.Clone,
            // and the wrapped model is not carried over.
            var reportinsect = new FieldReportInsectViewModel()
            {
                FrpId = this.FrpId,
                Identification = this.Identification,
                Level = this.Level,
                Threshold = this.Threshold,
                Comments = this.Comments,
                GrowthStage = this.GrowthStage,
                Latitutde = this.Latitutde,
                Longitude = this.Longitude,
                Elevation = this.Elevation,
                Color = this.Color,
                farmFiles = this.farmFiles?.Select(item => item.Clone()).ToList()
            };
            return reportinsect;
        }

        public void Get(int Id)
        {
            this.model = ((FieldReportInsect)new FieldReportInsect().Get(Id));
            this.ToViewModel(this.model);
        }

        /// <summary>
        /// Each record passes through the model constructor, so every entry runs its own file
        /// lookup.
        /// </summary>
        public static List<FieldReportInsectViewModel> GetAllByFieldReportId(int Id)
        {
            List<FieldReportInsectViewModel> returnList = new List<FieldReportInsectViewModel>();

            List<FieldReportInsect> ModelList = FieldReportInsect.GetAllByFieldReportId(Id);

            foreach (FieldReportInsect item in ModelList)
            {
                returnList.Add(new FieldReportInsectViewModel(item));
            }
            return returnList;
        }

        public void Insert()
        {
            // Lets an instance built without a model be inserted as a new record.
            if (this.model == null)
            {
                this.model = new FieldReportInsect();
            }

            this.FromViewModel(this.model);
            this.model.Insert();

            // Reads back the id the record holds after Insert, so later file lookups by Id use it.
            this.Id = ((FieldReportInsect)this.model).ins_id;
        }

        public void Update()
        {
            this.FromViewModel(this.model);

            this.model.Update();
        }

        public void Delete()
        {
            // Attached files are deleted before the record itself. A null farmFiles has no files to delete.
            foreach (FarmFile item in this.farmFiles ?? new List<FarmFile>())
            {
                item.Delete();
            }
            this.model.Delete();
        }

        public List<FarmFile> GetFarmFiles()
        {
            // Looks up files by the current farm from ViewModelBag, this entry's Id and the insect
            // file type. The field keeps a null result, while the return value swaps it for an
            // empty list.
            this.farmFiles = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, this.Id, "FIELD_SCOUTER_INSECT");

            return this.farmFiles ?? new List<FarmFile>();
        }

        /// <summary>
        /// Gets the last insect of the report as a reset template, without its files
        /// </summary>
        /// <param name="frpId"></param>
        /// <param name="reset"></param>
        /// <returns></returns>
        public static FieldReportInsectViewModel GetLastInsectByReportId(int frpId, bool reset = true)
        {
            FieldReportInsect fieldReportInsect = FieldReportInsect.GetLastInsectByReportId(frpId);
            if (fieldReportInsect != null)
            {
                // Only the reset branch builds a view model. With reset false, the method returns
                // null even when an entry was found.
                if (reset)
                {
                    fieldReportInsect.ins_id = 0;
                    fieldReportInsect.ins_latitude = fieldReportInsect.ins_longitude = fieldReportInsect.ins_elevation = null;
                    // The chained assignment sets all three strings to empty, so the template
                    // keeps only frp_id, identification, level and color from the last entry.
                    fieldReportInsect.ins_threshold = fieldReportInsect.ins_growth_stage = fieldReportInsect.ins_comments = string.Empty;
                    var viewModel = new FieldReportInsectViewModel(fieldReportInsect);
                    // Clearing the list keeps files out of the template. A null list from the
                    // lookup is left as it is.
                    viewModel.farmFiles?.Clear();
                    return viewModel;
                }
            }
            return null;
        }
    }
}
