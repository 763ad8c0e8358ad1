/*
 * Builds one summary per requested year for a farm. For each year it loads the expanded commodity
 * view models, totals their gross revenue and change, and reads the farm's total field area with
 * an SQL sum over FieldDetail. The target area adds up each commodity's actual area when it has
 * fields assigned, or its budgeted area otherwise, all in display units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    public class FarmCommodityYearSummaryViewModel
	{
		public List<FarmCommodityViewModel> FarmCommodities;
		public decimal DisplayTargetArea { get; set; } 
		public decimal DisplayBudgetedArea { get; set; } 
		public decimal TotalArea { get; set; }
		public decimal DisplayTotalArea { get; set; }
		public decimal GrossRevenue { get; set; }
		public decimal Change { get; set; }
		public int Year { get; set; }
		public bool HasFieldsAssigned { get; set; }

		public FarmCommodityYearSummaryViewModel() {}

		public static List<FarmCommodityYearSummaryViewModel> GetAllCommoditySummaries(int[] years, int frmId)
        {

			// An empty year list gives an empty result without touching the database.
			if (years.Count() == 0)
            {
				return new List<FarmCommodityYearSummaryViewModel>();
            }

			var returnValue = new List<FarmCommodityYearSummaryViewModel>();


			// Output order is the reverse of the order the years are passed in.
			years = years.Reverse().ToArray();

			foreach(var year in years) {
				
				var fcys = new FarmCommodityYearSummaryViewModel();
				fcys.Year = year;
				fcys.FarmCommodities = FarmCommodityViewModel.GetAllForFarmAndYearExpanded(frmId, year);
				fcys.DisplayTargetArea = 0M;

				// From FieldDetail
				var fdResult = DataModel.Database.Instance.Query<SqlLiteDataWrapper>("Select Sum(fld_area) as DecimalVal from FieldDetail where fld_crop_year = ? and fld_frm_id = ?", new object[]{ year, frmId });

				// TotalArea and DisplayTotalArea stay zero when the query returns no row.
				if(fdResult.Count() > 0)
				{
					fcys.TotalArea = fdResult[0].DecimalVal;
					fcys.DisplayTotalArea = GetDisplayTotalArea(fcys.TotalArea);
				}

				fcys.GrossRevenue = 0M;
				fcys.Change = 0M;

				if(fcys.FarmCommodities != null)
				{
					foreach (var x in fcys.FarmCommodities)
                    {

						fcys.GrossRevenue += x.GrossRevenue.GetValueOrDefault(0M);
						fcys.Change += x.Change.GetValueOrDefault(0M);
 
                        // One commodity with assigned fields is enough to mark the whole year as
                        // having fields assigned.
                        if (x.HasFieldsAssigned)
                        {

							fcys.DisplayTargetArea += x.DisplayActualArea.GetValueOrDefault(0M);
							fcys.HasFieldsAssigned = true;


                        }
                        else
                        {
                            fcys.DisplayTargetArea += x.DisplayAreaBudgeted.GetValueOrDefault(0M);


                        }


                    }
				}

                returnValue.Add(fcys);
            }

			return returnValue;

		}

		public static decimal GetDisplayTotalArea(decimal totalArea)
        {
            return Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), totalArea);
        }
    }
}
