/*
 * Maps one weed observation on a field report between a FieldReportWeed data row and an editable,
 * searchable view model. Loading goes through ToViewModel, which copies the columns and then
 * fetches the weed's attached farm files by its Id. Saving goes through FromViewModel into the
 * held row before Insert or Update. Compare and Clone let a caller keep a snapshot of an entry and
 * later ask whether it changed, including its list of attached files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;

namespace Mitevex.Core.ViewModel
{
    public class FieldReportWeedViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Files attached to this weed, filled by GetFarmFiles. It can still be null if the file
        /// lookup returns null.
        /// </summary>
        public List<FarmFile> farmFiles;

        /// <summary>
        /// The backing row is null after the parameterless constructor until Get or Insert sets it,
        /// so Sys_Row_Id, Update and Delete need one of those first.
        /// </summary>
        private IDataModel model { get; set; }

        public Guid Sys_Row_Id {
            get {
                return this.model.sys_row_id;
            }
        }

        public int FrpId { get; set; }
        public string WeedName { get; set; }
        public string WeedRating { get; set; }
        public string WeedComment { get; set; }
        public int Id { get; set; }
        public string GrowthStage { get; set; }
        public string Color { get; set; }
        public double? Latitutde { get; set; }
        public double? Longitude { get; set; }
        public double? Elevation { get; set; }

        /// <summary>
        /// In search results this entry shows as name and rating. It supplies no third display
        /// value and no date to search by.
        /// </summary>
        public string DisplayValue1 {
            get {
                return WeedName;
            }
        }

        public string DisplayValue2 {
            get {
                return WeedRating;
            }
        }

        public string DisplayValue3 {
            get {
                return "";
            }
        }

        public DateTime? SearchDate {
            get {
                return null;
            }
        }

        public bool IsSelected {
            get;
            set;
        }

        public FieldReportWeedViewModel()
        {
            IsSelected = false;
        }

        /// <summary>
        /// Keeps the row it was built from, so later Update and Delete act on that same row.
        /// </summary>
        public FieldReportWeedViewModel(IDataModel model)
        {
            this.IsSelected = false;
            this.model = model;
            this.ToViewModel(model);
        }

        /// <summary>
        /// Input that is not a FieldReportWeed leaves every property unchanged. Id must be assigned
        /// before GetFarmFiles runs, because the file lookup is keyed on it.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var theModel = (model as FieldReportWeed);

            if (theModel != null)
            {
                this.FrpId = theModel.frp_id;
                this.WeedName = theModel.wed_name;
                this.WeedRating = theModel.wed_rating;
                this.WeedComment = theModel.wed_comment;
                this.Id = theModel.wed_id;
                this.GrowthStage = theModel.wed_growth_stage;
                this.Color = theModel.wed_color;
                this.Latitutde = theModel.wed_latitude;
                this.Longitude = theModel.wed_longitude;
                this.Elevation = theModel.wed_elevation;
                this.GetFarmFiles();
            }
        }

        /// <summary>
        /// Writes all ten mapped values onto the given row. Rows of any other type are ignored.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var theModel = (model as FieldReportWeed);

            if (theModel != null)
            {
                theModel.frp_id = this.FrpId;
                theModel.wed_name = this.WeedName;
                theModel.wed_rating = this.WeedRating;
                theModel.wed_comment = this.WeedComment;
                theModel.wed_id = this.Id;
                theModel.wed_growth_stage = this.GrowthStage;
                theModel.wed_color = this.Color;
                theModel.wed_latitude = Latitutde;
                theModel.wed_longitude = Longitude;
                theModel.wed_elevation = Elevation;
            }
        }

        /// <summary>
        /// Builds a new detached row from the current values; the held model is not touched.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var lsModel = new FieldReportWeed();
            this.FromViewModel(lsModel);
            return lsModel;
        }

        public void Get(int Id)
        {
            // Replaces the held row with the one loaded for Id, which also reloads the attached
            // files.
            this.model = new FieldReportWeed().Get(Id);
            this.ToViewModel(model);
        }

        /// <summary>
        /// Each row is wrapped through the model constructor, so every weed in the report triggers
        /// its own file lookup.
        /// </summary>
        public static List<FieldReportWeedViewModel> GetAllByFieldReportId(int Id)
        {
            var weedList = new List<FieldReportWeedViewModel>();

            foreach (var weed in FieldReportWeed.GetAllByFieldReportId(Id))
                weedList.Add(new FieldReportWeedViewModel(weed));

            return weedList;
        }

        /// <summary>
        /// Returns true as soon as any field differs, so true means the two entries are not equal.
        /// Id and IsSelected are not compared. Files are checked by count first, with a null list
        /// counting as zero, then pairwise by position through FarmFile.Compare. For example, a
        /// null list against an empty list gives counts 0 and 0 and a result of false, while two
        /// files against one gives true.
        /// </summary>
        public bool Compare(FieldReportWeedViewModel target)
        {
            var result = false;

            if (this.FrpId == target.FrpId)
                result = false;
            else
                return true;

            if (this.WeedName == target.WeedName)
                result = false;
            else
                return true;

            if (this.WeedRating == target.WeedRating)
                result = false;
            else
                return true;

            if (this.WeedComment == target.WeedComment)
                result = false;
            else 
                return true;

            if (this.GrowthStage == target.GrowthStage)
                result = false;
            else
                return true;

            if (this.Latitutde == target.Latitutde)
                result = false;
            else
                return true;

            if (this.Longitude == target.Longitude)
                result = false;
            else
                return true;

            if (this.Elevation == target.Elevation)
                result = false;
            else
                return true;

            if (this.Color == target.Color)
                result = false;
            else
                return true;

            // Check files
            if (this.farmFiles != null || target.farmFiles != null)
            {
                if ((farmFiles?.Count ?? 0) != (target.farmFiles?.Count ?? 0))
                {
                    return true;
                }
                else
                {
                    // compare files
                    for (int i = 0; i < (farmFiles?.Count ?? 0); i++)
                    {
                        result = farmFiles[i].Compare(target.farmFiles[i]);
                        if (result == true)
                            return true;
                    }
                }     

            }

            return result;
        }

        /// <summary>
        /// Copies the field values and builds a new file list from FarmFile.Clone of each file. Id,
        /// IsSelected and the backing row are not carried over.
        /// </summary>
        public FieldReportWeedViewModel Clone()
        {
            var target = new FieldReportWeedViewModel
            {
                FrpId = this.FrpId,
                WeedName = this.WeedName,
                WeedRating = this.WeedRating,
                WeedComment = this.WeedComment,
                GrowthStage = this.GrowthStage,
                Latitutde = this.Latitutde,
                Longitude = this.Longitude,
                Elevation = this.Elevation,
                Color = this.Color,
                farmFiles = farmFiles == null ? null : farmFiles.Select(item => item.Clone()).ToList()
            };
            return target;
        }

        /// <summary>
        /// Creates a row if none is held, copies the values in and inserts it. It then reads wed_id
        /// back from the row into Id, so Id reflects whatever the insert left there.
        /// </summary>
        public void Insert()
        {
            if (model == null)
                model = new FieldReportWeed();
            
            this.FromViewModel(model);
            model.Insert();
            Id = (model as FieldReportWeed).wed_id;
        }

        public void Update()
        {
            this.FromViewModel(this.model);
            this.model.Update();
        }

        public void Delete()
        {
            // Each attached file is deleted before the weed row itself. A null file list is
            // treated as empty.
            foreach (var file in farmFiles ?? new List<FarmFile>())
            {
                file.Delete();
            }
            this.model.Delete();
        }


        public void GetWeedsByFieldReportId(int FieldReportId)
        {
        }

        /// <summary>
        /// Reloads files of type FIELD_SCOUTER_WEED for this weed under the current farm master and
        /// stores them in farmFiles. The field may end up null, but the returned list is never
        /// null.
        /// </summary>
        public List<FarmFile> GetFarmFiles()
        {
            farmFiles = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, this.Id, "FIELD_SCOUTER_WEED");
            if (farmFiles != null)
                return farmFiles;
            else
                return new List<FarmFile>();
        }
     
        /// <summary>
        /// Returns the report's most recent weed, or null if the report has none.
        /// </summary>
        public static FieldReportWeedViewModel GetLastWeedByReportId(int frpId, bool reset = true)
        {
            var model = FieldReportWeed.GetLastWeedByReportId(frpId);
            if (model != null)
            {
                // With reset, id, location, growth stage and comment are cleared, while name,
                // rating, color and report id are kept. The result then saves as a new entry
                // rather than overwriting the old one.
                if (reset)
                {
                    model.wed_id = 0;
                    model.wed_latitude = model.wed_longitude = model.wed_elevation = null;
                    model.wed_growth_stage = model.wed_comment = string.Empty;
                }

                var viewModel = new FieldReportWeedViewModel(model);
                // The constructor loaded files for the row's id, and these are dropped so the
                // returned view model starts with no attached files.
                if (viewModel.farmFiles != null)
                    viewModel.farmFiles.Clear();

                return viewModel;
            }

            return null;

        }
    }
}
