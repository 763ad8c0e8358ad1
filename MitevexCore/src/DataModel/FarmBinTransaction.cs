/*
 * Stores movements of crop volume between typed endpoints: fbt_FromType and fbt_ToType name the
 * kind of endpoint ('Bin', 'Field' and 'Contract' appear in the queries), and fbt_FromId and
 * fbt_ToId give its id, along with quality, truck and crew details. Static finders query by bin,
 * farm, field and crop year, or contract, mostly newest first by fbt_Date. Insert gives rows with
 * id 0 a negative id from the database before writing; Update and Delete act on the row with the
 * same fbt_id.
 */
using System;
using SQLite.Net;
using SQLite.Net.Attributes;
using System.Collections.Generic;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class FarmBinTransaction : IDataModel
	{
		public Guid sys_row_id  { get; set; }

		public Byte[] sys_row_version  { get; set; }

		[PrimaryKey]
		public int fbt_id  { get; set; }

		public int fbt_frm_id  { get; set; }

		public string fbt_FromType  { get; set; }

		/// <summary>
		/// Every query here that filters on this id also filters on fbt_FromType.
		/// </summary>
		public int? fbt_FromId  { get; set; }

		public string fbt_FromText  { get; set; }

		public string fbt_ToType  { get; set; }

		public int? fbt_ToId  { get; set; }

		public string fbt_ToText  { get; set; }

		public DateTime? fbt_Date  { get; set; }

		public decimal? fbt_Volume  { get; set; }

		public int? fbt_CropTypeId  { get; set; }

		public string fbt_CropDesc  { get; set; }

		public string fbt_CropVariety  { get; set; }

		public string fbt_Grade  { get; set; }

		public string fbt_generation  { get; set; }

		public decimal? fbt_Moisture  { get; set; }

		public decimal? fbt_Protein  { get; set; }

		public decimal? fbt_Weight  { get; set; }

		public string fbt_Other  { get; set; }

		public string fbt_vec_src  { get; set; }

		public string fbt_usr  { get; set; }

		public decimal? fbt_vol_entered  { get; set; }

		public string fbt_vol_entered_units  { get; set; }

		public string fbt_notes  { get; set; }

		/// <summary>
		/// The field and truck queries filter on this as the crop year.
		/// </summary>
		public int? fbt_FromYear  { get; set; }

		public decimal? fbt_net_volume {get; set;}

		public string fbt_net_volume_unit {get;set;}

		public decimal? fbt_net_vol_entered {get;set;}

		public string fbt_net_vol_entered_unit {get;set;}

		public decimal? fbt_dry_weight {get;set;}

		public decimal? fbt_test_weight {get;set;}

		public decimal? fbt_gps_lat {get;set;}

		public decimal? fbt_gps_long {get;set;}

		public string fbt_truck {get;set;}

		public string fbt_truck_group {get;set;}

		public string fbt_operator {get;set;}

		public string fbt_lot_number {get;set;}

		public string fbt_ticket_number {get;set;}

		public int? fbt_fcn_id {get;set;}

		public string fbt_crew {get;set;}

		public decimal? fbt_quantity {get;set;}

		public int? fbt_btu_id {get;set;}

		public decimal? fbt_num_beds {get;set;}

		public bool fbt_locked {get;set;}

		public string fbt_map_color {get;set;}

		public DateTime? fbt_end_date {get;set;}

		public int? fbt_num_pallets {get;set;}

		public decimal? fbt_area {get;set;}

		public FarmBinTransaction ()
		{
			
		}

		/// <summary>
		/// Returns null when no row has this id.
		/// </summary>
		public IDataModel Get(int id)
		{
			var transList = Database.Instance.Query<FarmBinTransaction> ("Select * from FarmBinTransaction where fbt_id = ?", id);
			if (transList != null && transList.Count > 0)
				return transList [0];
			
			return null;
		}

		/// <summary>
		/// Outgoing rows come first, in no set order, followed by incoming rows newest first, so
		/// the combined list is not sorted as a whole. A row with this bin on both sides appears
		/// twice.
		/// </summary>
		public static List<FarmBinTransaction> GetByBinId(int BinId)
		{
			var list = Database.Instance.Query<FarmBinTransaction> ("Select * from FarmBinTransaction where fbt_FromId = ? and fbt_FromType = 'Bin'", BinId);
			var list2 = Database.Instance.Query<FarmBinTransaction> ("Select * from FarmBinTransaction where fbt_ToId = ? and fbt_ToType = 'Bin' order by fbt_date desc", BinId);
			list.AddRange (list2);
			return list;
		}

		/// <summary>
		/// Returns only rows that have a truck set, as the two FromType queries below also require.
		/// </summary>
		public static List<FarmBinTransaction> GetByFarmId(int FarmId)
		{
			return Database.Instance.Query<FarmBinTransaction> ("Select * from FarmBinTransaction where fbt_frm_id = ? and fbt_truck is not null order by fbt_date desc", FarmId);
		}

		/// <summary>
		/// Returns the distinct truck names used on the farm for the crop year, with empty names
		/// dropped. When nothing matches, the result is an empty list, not null.
		/// </summary>
		public static List<string> GetTrucksByFarmIdAndYear(int FarmId, int CropYear) {
			var res = Database.Instance.Query<SqlLiteDataWrapper>("Select distinct fbt_truck from FarmBinTransaction f where fbt_frm_id = ? and fbt_FromYear = ? and fbt_truck is not null order by fbt_date desc", FarmId, CropYear);
			if (res != null && res.Count > 0) {
				return @res
					.Select (x => x.StringVal)
					.Where (x => !string.IsNullOrEmpty (x))
					.ToList ();
			} 
			return new List<string>();
		}

		public static List<FarmBinTransaction> GetAllByFarmIdAndFromType(int FarmId, string FromType)
		{
			return Database.Instance.Query<FarmBinTransaction> ("Select * from FarmBinTransaction where fbt_frm_id = ? and fbt_truck is not null and fbt_FromType = ? order by fbt_date desc", FarmId, FromType);
		}

		/// <summary>
		/// Same filter as above with limit 1, so the list holds at most the newest row.
		/// </summary>
		public static List<FarmBinTransaction> GetOneByFarmIdAndFromType(int FarmId, string FromType)
		{
			return Database.Instance.Query<FarmBinTransaction> ("Select * from FarmBinTransaction where fbt_frm_id = ? and fbt_truck is not null and fbt_FromType = ? order by fbt_date desc limit 1", FarmId, FromType);
		}

		/// <summary>
		/// SQLite sorts null dates last in descending order, so undated rows end the list.
		/// </summary>
		public static List<FarmBinTransaction> GetByFieldId(int FieldId, int CropYear)
		{
			return Database.Instance.Query<FarmBinTransaction> ("Select * from FarmBinTransaction where fbt_FromId = ? and fbt_FromType = 'Field' and fbt_FromYear = ? order by fbt_date desc", FieldId, CropYear);
		}

		/// <summary>
		/// The descending sort with limit 1 returns a list holding only the row with the latest
		/// fbt_Date, or an empty list.
		/// </summary>
		public static List<FarmBinTransaction> GetFirstTransactionByFieldId(int FieldId, int CropYear)
		{
			return Database.Instance.Query<FarmBinTransaction> ("Select * from FarmBinTransaction where fbt_FromId = ? and fbt_FromType = 'Field' and fbt_FromYear = ? order by fbt_date desc limit 1", FieldId, CropYear);
		}

		public static List<FarmBinTransaction> GetByContractId(int ContractId)
		{
			return Database.Instance.Query<FarmBinTransaction> ("Select * from FarmBinTransaction where fbt_ToId = ? and fbt_ToType = 'Contract' order by fbt_date desc", ContractId);
		}

		/// <summary>
		/// Likewise holds at most the contract's latest row.
		/// </summary>
		public static List<FarmBinTransaction> GetFirstTransactionByContractId(int ContractId)
		{
			return Database.Instance.Query<FarmBinTransaction> ("Select * from FarmBinTransaction where fbt_ToId = ? and fbt_ToType = 'Contract' order by fbt_date desc limit 1", ContractId);
		}

		/// <summary>
		/// Each list becomes a SQL fragment from FarmBinDetailsLight.CreateTransactionFilterQuery
		/// on its column (cct_name, fbt_CropDesc, fbt_CropVariety). The joined fragment is pasted
		/// into both halves of the union, which is why farmId is bound twice. One half takes bins
		/// that sent crop and the other takes bins that received it; DISTINCT leaves each bin id
		/// once. Because of the left join, rows with no matching crop type pass the cct_cmp_id test
		/// as null.
		/// </summary>
		public static List<int> GetBinsByTransactionFilter(int farmId, List<string> crops, List<string> cropDescriptions, List<string> cropVarieties, string noneString)
		{
			var filter = FarmBinDetailsLight.CreateTransactionFilterQuery (crops, "cct_name", noneString) + " " +
				FarmBinDetailsLight.CreateTransactionFilterQuery (cropDescriptions, "fbt_CropDesc", noneString) + " " +
				FarmBinDetailsLight.CreateTransactionFilterQuery (cropVarieties, "fbt_CropVariety", noneString);
			return Database.Instance.Query<FarmBinDetailsLight> (@"Select DISTINCT(fbn_id) from 
                    (Select fbt_FromId as fbn_id from FarmBinTransaction 
                    left join CodeCropType on fbt_CropTypeId = cct_id
                    where fbt_frm_id = ? " + filter + @" and fbt_FromType = 'Bin' and (cct_cmp_id = -1 or cct_cmp_id is null)
                    UNION ALL
                    Select fbt_ToId as fbn_id from FarmBinTransaction 
                    left join CodeCropType on fbt_CropTypeId = cct_id
                    where fbt_frm_id = ? " + filter + @" and fbt_ToType = 'Bin' and (cct_cmp_id = -1 or cct_cmp_id is null))
                    ", farmId, farmId)
					.Select (x => x.fbn_id).ToList ();
		}

		/// <summary>
		/// Returns null when the bin has no matching row; binId is bound once for each side.
		/// </summary>
		public static FarmBinTransaction GetLatestTransactionByBinId(int binId) {
			
				// Matches the id on either side only where that side's type is Bin. Rows without
				// a crop type are skipped.
				return Database.Instance.Query<FarmBinTransaction> ("select * from FarmBinTransaction where ((fbt_FromId = ? and fbt_FromType = 'Bin') or (fbt_ToId = ? and fbt_ToType = 'Bin')) and fbt_CropTypeId is not null order by fbt_Date desc Limit 1", binId, binId)
				.FirstOrDefault();
		}

		public void Insert()
		{
			// A nonzero id is kept as given, so only rows still at 0 get a generated id.
			if (fbt_id == 0) {
				// since we could have multiple unsynced in-progress bins; use negative ids
				fbt_id = Database.Instance.GetNextNegativeId ("FarmBinTransaction", "fbt_id");
			}
			Database.Instance.Insert (this);
		}

		/// <summary>
		/// Update and Delete locate the row by fbt_id, whether it is negative or not.
		/// </summary>
		public void Update()
		{
			Database.Instance.Update (this);
		}

		public void Delete()
		{
			Database.Instance.Delete (this);
		}

		public string ToString()
		{
			return string.Format ("fbt_id = {0}, fbt_frm_id = {1}, fbt_FromType = {2}, fbt_FromId = {3}, fbt_FromText = {4}, fbt_ToType = {5}, fbt_ToId = {6}, fbt_ToText = {7}, fbt_Date = {8}, fbt_Volume = {9}, fbt_CropTypeId = {10}, fbt_CropDesc = {11}, fbt_CropVariety = {12}, fbt_Grade = {13}, fbt_Moisture = {14}, fbt_Protein = {15}, fbt_Weight = {16}, fbt_Other = {17}, fbt_vec_src = {18}, fbt_usr = {19}, fbt_vol_entered = {20}, fbt_vol_entered_units = {21}, fbt_notes = {22}, fbt_FromYear = {23}, fbt_generation = {24} ", fbt_id, fbt_frm_id, fbt_FromType, fbt_FromId, fbt_FromText, fbt_ToType, fbt_ToId, fbt_ToText, fbt_Date, fbt_Volume, fbt_CropTypeId, fbt_CropDesc, fbt_CropVariety, fbt_Grade, fbt_Moisture, fbt_Protein, fbt_Weight, fbt_Other, fbt_vec_src, fbt_usr, fbt_vol_entered, fbt_vol_entered_units, fbt_notes, fbt_FromYear, fbt_generation);
		}

	}
}
