/*
 * Maps TimeTrackerItem rows to and from an editable view model and keeps the backing row for
 * Update and Delete; GetContactInfo adds contact display fields. Each item has exactly one owner,
 * a farm contact (FcnId) or an agc id (AgcId). Insert enforces this, and the owner also decides
 * which contact lookup runs. Static helpers turn query results into view model lists, total the
 * worked seconds for a day and build per-date summaries. Delete removes the item's comments before
 * the item itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    public class TimeTrackerItemViewModel : IViewModel
    {
        /// <summary>
        /// The backing row; it is set by the model constructor, ToViewModel, Get and Insert, and
        /// Update and Delete need it.
        /// </summary>
        IDataModel model { get; set; }
        public int Id { get; set; }
        public int? FcnId { get; set; }
        public int ? AgcId { get; set; }
        public int StatusId { get; set; }
        public DateTime StartTime { get; set; }
        public TimeSpan StartTimeOffset { get; set; }
        public DateTime? EndTime { get; set; }
        public TimeSpan? EndTimeOffset { get; set; }
        public decimal? StartGpsLat { get; set; }
        public decimal? StartGpsLon { get; set; }
        public decimal? EndGpsLat { get; set; }
        public decimal? EndGpsLon { get; set; }
        //used for display only
        public String FirstName { get; set; }
        public String LastName { get; set; }
        public String Relationship { get; set; }
        public String Picture { get; set; }
        public TimeTrackerItemViewModel()
        {

        }

        public TimeTrackerItemViewModel(IDataModel model)
            : this()
        {
            this.model = model;
            this.ToViewModel(model);
        }

        #region IViewModel implementation

        public IDataModel FromViewModel()
        {
            var model = new TimeTrackerItem();
            FromViewModel(model);
            return model;
        }
        /// <summary>
        /// Unlike FromViewModel, this also stores the passed row as model, so any loaded view model
        /// can later be updated or deleted.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var item = model as TimeTrackerItem;
            if (item != null)
            {   this.model = item;
                this.Id = item.tti_id;
                this.FcnId = item.tti_fcn_id;
                this.AgcId = item.tti_agc_id;
                this.StatusId = item.tti_tts_id;                
                this.StartTime = item.tti_start_time;
                this.StartTimeOffset = item.tti_start_time_offset;
                this.EndTime = item.tti_end_time;
                this.EndTimeOffset = item.tti_end_time_offset;
                this.StartGpsLat = item.tti_start_gps_lat;
                this.StartGpsLon = item.tti_start_gps_long;
                this.EndGpsLat = item.tti_end_gps_lat;
                this.EndGpsLon = item.tti_end_gps_long;

            }
        }

        /// <summary>
        /// A model of another type is left unchanged.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var item = model as TimeTrackerItem;
            if (item != null)
            {
                item.tti_id = this.Id;
                item.tti_fcn_id = this.FcnId;
                item.tti_agc_id = this.AgcId;
                item.tti_tts_id = this.StatusId;
                item.tti_start_time = this.StartTime;
                item.tti_start_time_offset = this.StartTimeOffset;
                item.tti_end_time = this.EndTime;
                item.tti_end_time_offset = this.EndTimeOffset;
                item.tti_start_gps_lat = this.StartGpsLat;
                item.tti_start_gps_long = this.StartGpsLon;
                item.tti_end_gps_lat = this.EndGpsLat;
                item.tti_end_gps_long = this.EndGpsLon;
            }
        }
        #endregion
        /// <summary>
        /// Loads the row and the owner's name, picture and relationship in one call.
        /// </summary>
        public void Get(int Id)
        {
            var data = new TimeTrackerItem().Get(Id);
            this.model = data;

			this.ToViewModel(model);
			this.GetContactInfo();
        }

		/// <summary>
		/// Returns null, not an empty view model, when no row has this id.
		/// </summary>
		public static TimeTrackerItemViewModel GetById(int id)
		{
			var timeTrackerItem = new TimeTrackerItem().Get(id);
			if (timeTrackerItem != null)
			{
				var timeTrackerItemViewModel = new TimeTrackerItemViewModel();
				timeTrackerItemViewModel.ToViewModel(timeTrackerItem);
				timeTrackerItemViewModel.GetContactInfo();
				return timeTrackerItemViewModel;
			}
			return null;
		}
		
		public void Update()
		{
			this.FromViewModel(model);
			this.model.Update();
		}

        /// <summary>
        /// Each comment is deleted through its own view model before the item row goes.
        /// </summary>
        public void Delete()
        {
            // cascade delete comments
            var comments = TimeTrackerCommentViewModel.GetCommentsForTimeTrackerItem(this.Id);
            foreach (var tm in comments)
            {
                tm.Delete();
            }
            this.model.Delete();
        }
        
        /// <summary>
        /// Exactly one of FcnId and AgcId must be set. If both are null or both are set,
        /// ArgumentException is thrown before any id is taken or any row is written.
        /// </summary>
        public void Insert()
        {
            if (this.FcnId == null)
            {
                if (this.AgcId == null)
                {
                    throw new ArgumentException("Both the farm contact Id and the agc id is null, please give at least one valid value");
                }
            }
            if (FcnId != null)
            {
                if (AgcId != null)
                {
                    throw new ArgumentException("Please do not give values for both the parameters. Give either farm contact id or agc id.");
                }
            }
            // Assigned before FromViewModel so that the inserted row carries the new id.
            this.Id = Database.Instance.GetNextNegativeId("TimeTrackerItem", "tti_id");
            if (this.model == null)
            {
                this.model = new TimeTrackerItem();
            }
            this.FromViewModel(model);
            this.model.Insert();
        }

        /// <summary>
        /// When an open item is found, the view model is filled from it along with contact info.
        /// Otherwise only the owner ids are set, and every other property keeps its current value.
        /// </summary>
        public void GetCurrentTimeTracker(int? fcnId, int? agcId)
        {
            var tm = new TimeTrackerItem();
            tm = (TimeTrackerItem)tm.GetCurrentTimeTrackerItem(fcnId, agcId);
            if (tm != null)
            {
                this.ToViewModel(tm);
				this.GetContactInfo();
            }
            else
            {
                this.FcnId = fcnId;
                this.AgcId = agcId;
            }
        }

        /// <summary>
        /// Sums end minus start for the owner's clocked out rows whose start falls on the same
        /// calendar day as date, ignoring the time of day. Rows without an end time add nothing.
        /// For example, 08:00 to 12:30 adds 16200 seconds.
        /// </summary>
        public double GetTotalWorkTimeInSeconds(DateTime date, int? fcnId, int? agcId)
        {
            var data = TimeTrackerItem.GetAllClockedOutRecords(fcnId, agcId);
            double totalSeconds = 0.0;
            if (data != null)
            {
                foreach (var x in data)
                {
                    if (x.tti_start_time.Year.Equals(date.Year)
                        && x.tti_start_time.Month.Equals(date.Month)
                        && x.tti_start_time.Day.Equals(date.Day))
                    {
                        // Subtracting nullable DateTimes gives null when tti_end_time is null, and
                        // HasValue filters that out.
                        var time = (x.tti_end_time - x.tti_start_time);
                        if (time.HasValue)
                        {
                            totalSeconds += (time.Value.TotalSeconds);

                        }

                    }
                }
            }
            return totalSeconds;
        }

        /// <summary>
        /// The view models built here carry no contact info; a null query result gives an empty
        /// list.
        /// </summary>
        public static List<TimeTrackerItemViewModel> GetTimeTrackerItemsByFarmContactId(int? fcnId, int? agcId)
        {
            var viewModelList = new List<TimeTrackerItemViewModel>();
            var data = TimeTrackerItem.GetCurrentAvailableContractTimeTracker(fcnId, agcId);
            if (data != null)
            {
                foreach (var x in data)
                {
                    TimeTrackerItemViewModel itemModel = new TimeTrackerItemViewModel();
                    itemModel.ToViewModel(x);
                    viewModelList.Add(itemModel);
                }               
                return viewModelList;
            }
            return new List<TimeTrackerItemViewModel>();
        }

        /// <summary>
        /// Same conversion for one date, and the contact fields stay empty here too.
        /// </summary>
        public static List<TimeTrackerItemViewModel> GetTimeTrackerItemRecordsByDate(int? fcnId, int? agcId, DateTimeOffset d)
        {
            var data = TimeTrackerItem.GetTimeTrackerItemRecordsByDate(fcnId, agcId, d);
            var viewModelList = new List<TimeTrackerItemViewModel>();
            if (data != null)
            {
                foreach (var x in data)
                {
                    TimeTrackerItemViewModel itemModel = new TimeTrackerItemViewModel();
                    itemModel.ToViewModel(x);
                    viewModelList.Add(itemModel);
                }
                return viewModelList;
            }
            return new List<TimeTrackerItemViewModel>();
        }

        /// <summary>
        /// Groups the owner's clocked out rows by the calendar date of their start time, one
        /// summary per date, in order of first appearance. The first summary is seeded with the
        /// first row's date and zero seconds. For each row, the inner loop walks a snapshot of the
        /// list and adds the row's duration to the summary with the matching date. If that date is
        /// not yet present, it appends a new summary holding the row's duration. Example: rows on
        /// day 1 (1 h), day 2 (2 h) and day 1 (30 min) give day 1 = 5400 s and day 2 = 7200 s.
        /// </summary>
        public static List<TimeTrackerItemSummaryViewModel> GetAllClockedOutRecordsForSummary(int? fcnId, int? agcId) 
        {
            var items = TimeTrackerItem.GetAllClockedOutRecordsForSummary(fcnId, agcId);

            if (items.Count > 0)
            {
                List<TimeTrackerItem> timeTrackerItems = items.ToList();
                List<TimeTrackerItemSummaryViewModel> itemsDateWise = new List<TimeTrackerItemSummaryViewModel>();
                TimeTrackerItemSummaryViewModel summary = new TimeTrackerItemSummaryViewModel();
                summary.Date = timeTrackerItems[0].tti_start_time.Date;
                itemsDateWise.Add(summary);
                foreach (var timeTrackerItem in timeTrackerItems)
                {
                    // ToList takes a snapshot because the loop body may add to itemsDateWise, and
                    // changing a List while it is being enumerated throws.
                    foreach (var itemSummary in itemsDateWise.ToList())
                    {
                        // A row without an end time counts up to the current moment.
                        DateTimeOffset endTime = DateTimeOffset.Now;
                        if (timeTrackerItem.tti_end_time != null)
                        {
                            endTime = (DateTimeOffset)timeTrackerItem.tti_end_time;
                        }
                        if (!timeTrackerItem.tti_start_time.Date.Equals(itemSummary.Date))
                        {
                            var sumList = itemsDateWise.ToList().Select(x => x.Date).ToList();
                            // Checked against the live list, so a date added earlier in this same
                            // pass is not appended again by a later summary that does not match.
                            if (!sumList.Contains(timeTrackerItem.tti_start_time.Date))
                            {
                                itemsDateWise.Add(new TimeTrackerItemSummaryViewModel() { Date = timeTrackerItem.tti_start_time.Date, TotalSeconds = (endTime - (DateTimeOffset)timeTrackerItem.tti_start_time).TotalSeconds });
                            }
                        }
                        else
                        {
                            itemSummary.TotalSeconds = itemSummary.TotalSeconds + (endTime - (DateTimeOffset)timeTrackerItem.tti_start_time).TotalSeconds;
                        }
                    }
                }
                return itemsDateWise;
            }
            return new List<TimeTrackerItemSummaryViewModel>();
        }

        /// <summary>
        /// Throws ArgumentException when the id is unknown. Otherwise it compares only the calendar
        /// date of the start time, so any time on that day matches.
        /// </summary>
        public static bool DoesItemBelongsToDate(int _id, DateTime _date)
        {
            TimeTrackerItemViewModel vM = TimeTrackerItemViewModel.GetById(_id);
            if (vM == null)
            {               
                throw new ArgumentException("There is no time tracker item with this id.");
            }

            return _date.Date == vM.StartTime.Date;
        }

		/// <summary>
		/// A farm contact takes priority over an agc id, and with neither set the display fields
		/// are left as they are. Relationship comes from the contact's Relationship or from the agc
		/// record's Title.
		/// </summary>
		public void GetContactInfo()
		{
			if (FcnId.HasValue)
			{
				var farmContact = new FarmContactViewModel();
				farmContact.Get(FcnId.Value);
				if (farmContact != null)
				{
					this.FirstName = farmContact.FirstName;
					this.LastName = farmContact.LastName;
					this.Picture = farmContact.Picture;
					this.Relationship = farmContact.Relationship;
				}
			}
			else if (AgcId.HasValue)
			{
				var brirebex = new BrireBexViewModel();
				brirebex.Get(AgcId.Value);
				if (brirebex != null)
				{
					this.FirstName = brirebex.FirstName;
					this.LastName = brirebex.LastName;
					this.Relationship = brirebex.Title;
					this.Picture = brirebex.Picture;
				}
			}
		}

        /// <summary>
        /// An open item passes a null EndTime on as it is, unlike comments, which use DateTime.Now
        /// in its place.
        /// </summary>
        public string TotalHourDisplayValue()
        {
            return UtilHelper.GetTotalHoursForTimeTracker(StartTime, EndTime);
        }
        public string TimeStampDisplayValue()
        {
            return UtilHelper.GetTimeStampForTimeTracker(StartTime, EndTime);
        }
    }
}
