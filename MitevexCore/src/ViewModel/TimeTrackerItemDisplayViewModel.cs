/*
 * Flattens a contact's time tracker items for one date into a single list of display rows. Each
 * item row is followed by the rows of its comments, newest first. ItemType tells whether a row
 * came from an item or from a comment, and Id is that source's own id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class TimeTrackerItemDisplayViewModel
    {
        public Type ItemType { get; set; }
        public int Id { get; set; }
        public String Title { get; set; }
        public String Comment { get; set; }
        public String TimeStamp { get; set; }
        public string TotalHourDisplayValue { get; set; }

        #region Static methods
        /// <summary>
        /// Runs one comment query per item, so the row count is the number of items plus all their
        /// comments; a date with no items gives an empty list.
        /// </summary>
        public static List<TimeTrackerItemDisplayViewModel> GetAllItemsForDate(int? fcnId, int? agcId, DateTimeOffset d)
        {
            var timeTrackerItems = TimeTrackerItemViewModel.GetTimeTrackerItemRecordsByDate(fcnId, agcId, d);
            // convert into display model
            List<TimeTrackerItemDisplayViewModel> itrList = new List<TimeTrackerItemDisplayViewModel>();
            foreach (var time in timeTrackerItems)
            {
                itrList.Add(new TimeTrackerItemDisplayViewModel(time));
                // add comments
                var comments = TimeTrackerCommentViewModel.GetCommentsForTimeTrackerItem(time.Id);
                itrList.AddRange(comments.Select(x => new TimeTrackerItemDisplayViewModel(x)));
            }
            return itrList;
        }


        #endregion

        public TimeTrackerItemDisplayViewModel(TimeTrackerItemViewModel item)
        {
            this.ItemType = typeof(TimeTrackerItemViewModel);
            this.Id = item.Id;
            // Item rows carry the translated "working" label as their title and no comment text.
            this.Title = CommonExtensions.CoreTranslate("working");
            this.Comment = null;
            this.TimeStamp = item.TimeStampDisplayValue();
            this.TotalHourDisplayValue = item.TotalHourDisplayValue();
        }
        public TimeTrackerItemDisplayViewModel(TimeTrackerCommentViewModel comment)
        {
            this.ItemType = typeof(TimeTrackerCommentViewModel);
            this.Id = comment.Id;
            // Comment rows take their title from the category description that was loaded when the
            // comment view model was built.
            this.Title = comment.CategoryDescription;
            this.Comment = comment.Comment;
            this.TimeStamp = comment.TimeStampDisplayValue();
            this.TotalHourDisplayValue = comment.TotalHourDisplayValue();
        }

    }
}
