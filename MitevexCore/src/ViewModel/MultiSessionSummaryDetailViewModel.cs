/*
 * Turns per-session operator, asset or implement summary rows from MultiSessionSummaryDetailModel
 * into display objects. Each static getter fetches rows for a list of session IDs and maps every
 * row through the model constructor, which calls ToViewModel.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using LinkOS.Plugin;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class MultiSessionSummaryDetailViewModel
    {
        public string Name { get; set; }
        public decimal UnitCost { get; set; }
        public decimal TotalTime { get; set; }
        public decimal TotalCost { get; set; }
        public decimal DisplayArea { get; set; }
        public decimal QuantityUsed { get; set; }
        public decimal targetRate { get; set; }
        public decimal CostPerArea { get; set; }
        public Int64 ID { get; set; }
        public string costUnit { get; set; }
        public MultiSessionSummaryDetailViewModel()
        { }

        public MultiSessionSummaryDetailViewModel(MultiSessionSummaryDetailModel model) : this()
        {
            ToViewModel(model);
        }

        /// <summary>
        /// Only name, cost, time and area are filled here. QuantityUsed, targetRate, CostPerArea,
        /// ID and costUnit keep their defaults unless set elsewhere.
        /// </summary>
        public void ToViewModel(MultiSessionSummaryDetailModel model)
        {
            Name = model.name;
            // Negative amounts are clamped to zero, so a unit_cost of -5 shows as 0. The same
            // applies to total time and total cost.
            UnitCost = model.unit_cost < 0 ? 0 : model.unit_cost;
            TotalTime = model.total_time < 0 ? 0 : model.total_time;
            TotalCost = model.total_cost < 0 ? 0 : model.total_cost;
            // The area is converted with the unit setting in force at mapping time. Objects
            // already built do not follow a later change of unit.
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), model.area);
        }

        public static List<MultiSessionSummaryDetailViewModel> GetAllSessionOperators(List<Int64> sessionIds)
        {
            return MultiSessionSummaryDetailModel.GetAllSessionOperators(sessionIds)
                .Select(x => new MultiSessionSummaryDetailViewModel(x)).ToList();
        }

        public static List<MultiSessionSummaryDetailViewModel> GetAllSessionAssets(List<Int64> sessionIds)
        {
            return MultiSessionSummaryDetailModel.GetAllSessionAssets(sessionIds)
                .Select(x => new MultiSessionSummaryDetailViewModel(x)).ToList();
        }

        public static List<MultiSessionSummaryDetailViewModel> GetAllSessionImplements(List<Int64> sessionIds)
        {
            return MultiSessionSummaryDetailModel.GetAllSessionImplements(sessionIds)
                .Select(x => new MultiSessionSummaryDetailViewModel(x)).ToList();
        }
    }
}
