/*
 * Holds one row of a time tracker summary: a date with its total seconds, contact display fields,
 * and an optional nested list of rows.
 */
using System;
using System.Collections.Generic;

namespace Mitevex.Core.ViewModel
{
	public class TimeTrackerItemSummaryViewModel
	{
		public DateTime month;
		public string FirstName { get; set;}
		public string LastName { get; set;}
		public string Relationship { get; set;}
		public string Picture { get; set;}
		public DateTime Date { get; set; }
		public double TotalSeconds { get; set; }
		public List<TimeTrackerItemSummaryViewModel> items { get; set;}

		public TimeTrackerItemSummaryViewModel()
		{

		}

		/// <summary>
		/// Only this constructor creates items; the parameterless one leaves it null.
		/// </summary>
		public TimeTrackerItemSummaryViewModel(DateTime month)
		{
			this.month = month;
			this.items = new List<TimeTrackerItemSummaryViewModel>();
		}
	}
}
