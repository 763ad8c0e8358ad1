/*
 * Holds data about one activity session: its ids, start and end times, duration, display area and
 * total task cost, plus detail lists for operators, vehicles and implements and for the seeds,
 * fertilizers, chemicals and water used. It has no behaviour of its own.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using System;
using System.Collections.Generic;

namespace Mitevex.Core.ViewModel
{
    public class EquipmentActivitySessionDetails
    {
        public string SessionID { get; set; }
        public string TaskID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public decimal Duration { get; set; }
        public decimal DisplayArea { get; set; }
        public double SessionTotalTaskCost { get; set; }

        /// <summary>
        /// Every list starts empty rather than null, so callers can add to them or enumerate them
        /// without null checks.
        /// </summary>
        public List<MultiSessionSummaryDetailViewModel> Operators = new List<MultiSessionSummaryDetailViewModel>();
        public List<MultiSessionSummaryDetailViewModel> Vehicles = new List<MultiSessionSummaryDetailViewModel>();
        public List<MultiSessionSummaryDetailViewModel> Implements = new List<MultiSessionSummaryDetailViewModel>();
        public List<SummaryViewModel.MaterialDetails> Seeds = new List<SummaryViewModel.MaterialDetails>();
        public List<SummaryViewModel.MaterialDetails> Fertilizers = new List<SummaryViewModel.MaterialDetails>();
        public List<SummaryViewModel.MaterialDetails> Chemicals = new List<SummaryViewModel.MaterialDetails>();
        public List<SummaryViewModel.MaterialDetails> Water = new List<SummaryViewModel.MaterialDetails>();
    }
}
