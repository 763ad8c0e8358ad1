/*
 * Maps TimeTrackerComment rows to and from an editable view model and runs their queries, inserts,
 * updates and deletes. A view model built from a row keeps that row in model. FromViewModel copies
 * the properties back into the row before Update or Insert writes it. ToViewModel also looks up
 * the category's description. Static methods query the comments of one time tracker item, or of
 * all items of one contact on a date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;


namespace Mitevex.Core.ViewModel
{
    public class TimeTrackerCommentViewModel :IViewModel
    {
        /// <summary>
        /// The backing row; it is set by the model constructor, Get and Insert, and Update and
        /// Delete need it.
        /// </summary>
        IDataModel model { get; set; }
        public int Id { get; set; }
        public int TimeTrackerItemId { get; set;}
        public int CategoryId { get; set; }
        public DateTime StartTime { get; set; }
        public TimeSpan StartTimeOffset { get; set; }
        public DateTime? EndTime { get; set; }
        public TimeSpan? EndTimeOffset { get; set; }
        public decimal? GpsLatitude { get; set; }
        public decimal? GpsLongitude { get; set; }
        public String Comment { get; set; }
        /// <summary>
        /// Filled only by ToViewModel from TimeTrackerCategoryViewModel; FromViewModel does not
        /// write it back.
        /// </summary>
        public String CategoryDescription { get; set; }

        public TimeTrackerCommentViewModel()
        {

        }
        public TimeTrackerCommentViewModel(IDataModel model)
        {
            this.model = model;
            this.ToViewModel(model);
        }

        #region IViewModel implementation

        public void ToViewModel(IDataModel model)
        {
            var timeTrackerComment = model as TimeTrackerComment;
            if (timeTrackerComment != null)
            {
                this.Id = timeTrackerComment.ttm_id;
                this.CategoryId = timeTrackerComment.ttm_ttc_id;
                this.TimeTrackerItemId = timeTrackerComment.ttm_tti_id;
                this.StartTime = timeTrackerComment.ttm_start_time;
                this.StartTimeOffset = timeTrackerComment.ttm_start_time_offset;
                this.EndTime = timeTrackerComment.ttm_end_time;
                this.EndTimeOffset = timeTrackerComment.ttm_end_time_offset;
                this.GpsLatitude = timeTrackerComment.ttm_gps_lat;
                this.GpsLongitude = timeTrackerComment.ttm_gps_long;
                this.Comment = timeTrackerComment.ttm_comment;

            }

            // Runs even when the cast fails, using whatever CategoryId the view model already has.
            var tmvm = new TimeTrackerCategoryViewModel();
            tmvm.Get(this.CategoryId);
            this.CategoryDescription = tmvm.Description;
        }

        /// <summary>
        /// Copies every stored property except CategoryDescription; a model of another type is left
        /// untouched.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var timeTrackerComment = model as TimeTrackerComment;
            if (timeTrackerComment != null)
            {
                timeTrackerComment.ttm_id = this.Id;
                timeTrackerComment.ttm_ttc_id = this.CategoryId;
                timeTrackerComment.ttm_tti_id = this.TimeTrackerItemId;
                timeTrackerComment.ttm_start_time = this.StartTime;
                timeTrackerComment.ttm_start_time_offset = this.StartTimeOffset;
                timeTrackerComment.ttm_gps_lat = this.GpsLatitude;
                timeTrackerComment.ttm_gps_long = this.GpsLongitude;
                timeTrackerComment.ttm_end_time = this.EndTime;
                timeTrackerComment.ttm_end_time_offset = this.EndTimeOffset;
                timeTrackerComment.ttm_comment = this.Comment;
            }
        }

        #endregion

        public void Get(int id)
        {
            // The result of Get replaces model, so later Update and Delete work on the loaded row.
            this.model = new TimeTrackerComment().Get(id);
            this.ToViewModel(model);
        }

        /// <summary>
        /// Wraps every row that TimeTrackerComment.GetAll returns for cmpId; each wrapper runs its
        /// own category lookup.
        /// </summary>
        public static List<TimeTrackerCommentViewModel> GetAll(int cmpId)
        {
            var all = TimeTrackerComment.GetAll(cmpId);
            List<TimeTrackerCommentViewModel> allVM = new List<TimeTrackerCommentViewModel>();
            foreach (var x in all)
            {
                allVM.Add(new TimeTrackerCommentViewModel(x));
            }
            return allVM;
        }

        /// <summary>
        /// Filters by the start date of the parent TimeTrackerItem, not by the comment's own start
        /// time. fcnId wins when both ids are given, and agcId is used otherwise. The date
        /// parameter is formatted as yyyy-MM-dd so that SQL date() can compare it.
        /// </summary>
        public static List<TimeTrackerCommentViewModel> GetTimeTrackerCommentsByDate(int? fcnId, int? agcId, DateTimeOffset d)
        {
            string query=string.Empty;
            
                if (fcnId.HasValue)
                {
                    query = string.Format("Select * from TimeTrackerComment Inner join TimeTrackerItem ON ttm_tti_id = tti_id where date(tti_start_time) = date(?) and tti_fcn_id = ?");
                }
                else
                {
                    query = string.Format("Select * from TimeTrackerComment Inner join TimeTrackerItem ON ttm_tti_id = tti_id where date(tti_start_time) = date(?) and tti_agc_id = ?");
                }

                // d.ToString formats the date as seen in d's own offset, without converting it to
                // UTC.
                var all = Database.Instance.Query<TimeTrackerComment>(query, d.ToString("yyyy-MM-dd"), (fcnId.HasValue) ? fcnId : agcId);

            
            return all.Select(x => new TimeTrackerCommentViewModel(x)).ToList();
        }

        public static List<TimeTrackerCommentViewModel> GetCommentsForTimeTrackerItem(int itemId)
        {
            var allComments =
                Database.Instance.Query<TimeTrackerComment>(
                    "Select * from TimeTrackerComment where ttm_tti_id = ? order by ttm_start_time desc",
                    itemId);
            return allComments.Select(x => new TimeTrackerCommentViewModel(x)).ToList();
        }

        /// <summary>
        /// Requires a category and a parent item, with 0 counting as unset. The id is assigned
        /// before FromViewModel so that the inserted row carries it.
        /// </summary>
        public void Insert()
        {
            if (this.CategoryId == 0)
            {
                throw new BRAVERIXArgumentNullException("CategoryId", CommonExtensions.CoreTranslate("pleaseSelectCategory") );
            }
			if(this.TimeTrackerItemId == 0)
			{
				throw new BRAVERIXArgumentNullException("TimeTrackerItemId", "Time tracker id cannot be null");
			}
            this.Id = Database.Instance.GetNextNegativeId("TimeTrackerComment", "ttm_id");
            if (this.model == null)
            {
                this.model = new TimeTrackerComment();
            }
            this.FromViewModel(model);
            this.model.Insert();

        }

        /// <summary>
        /// Edits made on a Clone are not saved here, since a clone holds no model of its own.
        /// </summary>
        public void Update()
        {
            this.FromViewModel(model);
            this.model.Update();
        }
        public void Delete()
        {
            this.model.Delete();
        }


        /// <summary>
        /// Builds a fresh TimeTrackerComment from the properties without touching the held model.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var comment = new TimeTrackerComment();
            FromViewModel(comment);
            return comment;
        }
        /// <summary>
        /// Compares Id, parent item, category, start, end and comment text; offsets, GPS values and
        /// CategoryDescription are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            var tmv = obj as TimeTrackerCommentViewModel;
            if (tmv == null)
            {
                return false;
            }
            if (this.Id!=tmv.Id)
            {
                return false;
            }
            if (this.TimeTrackerItemId != tmv.TimeTrackerItemId)
            {
                return false;
            }
            if (this.CategoryId != tmv.CategoryId)
            {
                return false;
            }
            if (this.StartTime != tmv.StartTime)
            {
                return false;
            }
            if (this.EndTime!= tmv.EndTime)
            {
                return false;
            }

            if (this.Comment != tmv.Comment)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the stored properties but not CategoryDescription or the backing model, so the
        /// clone has no row to Update or Delete.
        /// </summary>
        public TimeTrackerCommentViewModel Clone()
        {
            var viewModel = new TimeTrackerCommentViewModel();

            viewModel.Id = this.Id;
            viewModel.CategoryId = this.CategoryId;
            viewModel.TimeTrackerItemId = this.TimeTrackerItemId;
            viewModel.StartTime = this.StartTime;
            viewModel.StartTimeOffset = this.StartTimeOffset;
            viewModel.GpsLatitude = this.GpsLatitude;
            viewModel.GpsLongitude = this.GpsLongitude;
            viewModel.EndTime = this.EndTime;
            viewModel.EndTimeOffset = this.EndTimeOffset;
            viewModel.Comment = this.Comment;
            return viewModel;
        }

        public string TotalHourDisplayValue()
        {
            // An open comment with no EndTime is measured up to DateTime.Now, so the value changes
            // from call to call.
            return UtilHelper.GetTotalHoursForTimeTracker(StartTime, EndTime.HasValue ? EndTime : DateTime.Now);
        }
        public string TimeStampDisplayValue()
        {
            // EndTime is passed on as it is, null included.
            return UtilHelper.GetTimeStampForTimeTracker(StartTime, EndTime);
        }
    }
}
