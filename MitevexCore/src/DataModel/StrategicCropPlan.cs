/*
 * Maps the StrategicCropPlan table, one row per farm and plan year that tracks the dates of each
 * planning step, and reads and writes it through Database.Instance. New year rows are created by
 * InsertNewCropYear with an id from the database helper, and rows are later found by the scp_id
 * primary key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class StrategicCropPlan : IDataModel
	{
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		[PrimaryKey]
		public Int32 scp_id { get; set; }
		public Nullable<Int32> scp_year { get; set; }
		public Nullable<Int32> scp_frm_id { get; set; }
		public Nullable<DateTime> scp_date_Received { get; set; }
		public Nullable<Int32> scp_number_acres { get; set; }
		public Nullable<DateTime> scp_farm_analysis_entered { get; set; }
		public Nullable<DateTime> scp_soil_analysis_received { get; set; }
		public Nullable<DateTime> scp_soil_analysis_entered { get; set; }
		public Nullable<DateTime> scp_recommendation_done { get; set; }
		public Nullable<DateTime> scp_recommendation_approved { get; set; }
		public Nullable<DateTime> scp_plans_sent_out { get; set; }
		public Nullable<DateTime> scp_reviewed_with_customer { get; set; }
		public Nullable<DateTime> scp_in_season_follow_up { get; set; }
		public Nullable<DateTime> scp_post_season_follow_up { get; set; }
		public Nullable<Int32> scp_brirebex_id { get; set; }
		public Nullable<Int32> scp_reviewing_brirebex_id { get; set; }
		public Nullable<DateTime> scp_date_invoiced { get; set; }
		public String scp_farm_planner { get; set; }
		public String scp_farm_summarizer { get; set; }
		public String scp_benchmark { get; set; }

		public StrategicCropPlan()
		{
		}

		/// <summary>
		/// Indexes the first result directly, so an id with no row throws instead of returning
		/// null.
		/// </summary>
		public IDataModel Get(Int32 id)
		{
			return Database.Instance.Query<StrategicCropPlan>("Select * from StrategicCropPlan where scp_id = ?", id)[0];
		}

		public static List<StrategicCropPlan> GetAll(int farmId)
		{
			// Rows without a year are skipped, newest year first; an empty result becomes null.
			var scpList = Database.Instance.Query<StrategicCropPlan>("Select * from StrategicCropPlan where scp_frm_id = ? and scp_year is not null order by scp_year desc", farmId);
			if (scpList != null && scpList.Count > 0)
			{
				return scpList;
			}
			return null;
		}

		public void Insert()
		{
			Database.Instance.Insert(this);
		}

        public static void InsertNewCropYear(int farmId, int CropYear)
        {
            // Only the id, year and farm are set; all date and planner fields start null. The id
            // comes from GetNextNegativeId for the scp_id column.
            var scp = new StrategicCropPlan()
            {
                scp_id = Database.Instance.GetNextNegativeId("StrategicCropPlan", "scp_id"),
                scp_year = CropYear,
                scp_frm_id = farmId
            };
            Database.Instance.Insert(scp);
        }

		public void Update()
		{
			Database.Instance.Update(this);
		}

		public void Delete()
		{
			Database.Instance.Delete(this);
		}

        public string ToString()
        {
			// Placeholders 0 to 21 must stay in step with the argument list.
			return string.Format("scp_id = {0}, scp_year = {1}, scp_frm_id = {2}, scp_date_Received = {3}, scp_number_acres = {4}, scp_farm_analysis_entered = {5}, scp_soil_analysis_received = {6}, scp_soil_analysis_entered = {7}, scp_recommendation_done = {8}, scp_recommendation_approved = {9}, scp_plans_sent_out = {10}, scp_reviewed_with_customer = {11}, scp_in_season_follow_up = {12}, scp_post_season_follow_up = {13}, scp_brirebex_id = {14}, scp_reviewing_brirebex_id = {15}, scp_date_invoiced = {16}, scp_farm_planner = {17}, scp_farm_summarizer = {18}, scp_benchmark = {19}, sys_row_id = {20}, sys_row_version = {21} ", scp_id, scp_year, scp_frm_id, scp_date_Received, scp_number_acres, scp_farm_analysis_entered, scp_soil_analysis_received, scp_soil_analysis_entered, scp_recommendation_done, scp_recommendation_approved, scp_plans_sent_out, scp_reviewed_with_customer, scp_in_season_follow_up, scp_post_season_follow_up, scp_brirebex_id, scp_reviewing_brirebex_id, scp_date_invoiced, scp_farm_planner, scp_farm_summarizer, scp_benchmark, sys_row_id, sys_row_version);
        }
	}
}
