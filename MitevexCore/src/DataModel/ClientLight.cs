/*
 * Builds a flat client, grower farm and field listing for one farm from a three-part SQL UNION.
 * GetByFarmId runs either the full query or the one that leaves out retired items.
 * GetTotalAreaByFarmId wraps the same query to sum field areas. Each query has three ?
 * placeholders, all bound to the same farm id.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
	// Bad naming, but I didn't want to overload the word "Light"
	public class ClientLight
	{
		/// <summary>
		/// Part one lists the farm's non-deleted clients with their grower farms and fields. Part
		/// two lists grower farms with no client, giving ClientId 0. Part three lists fields with
		/// no grower farm, giving GrowerFarmId 0 and the name 'Unassigned'. Grouping by
		/// coalesce(f.FldId, f.Id) collapses rows that share a FldId into one. Column names come
		/// from the first SELECT, so the IsRetired alias in the later parts still fills
		/// isClientRetired. The left joins keep a client or grower farm that has no fields, with
		/// null field columns.
		/// </summary>
		static string selectAllQuery = @"select c.Id as ClientId, c.Name as ClientName, c.IsRetired as isClientRetired, gfm.gfm_id as GrowerFarmId, 
       			gfm.gfm_farm_name as GrowerFarmName,gfm.gfm_is_retired as isFarmRetired, f.Id, f.FldId as FieldId, f.Name as FieldName, f.Area, f.Origin,f.isRetired as isFieldRetired 
				from Client c
			left join GrowerFarm gfm on gfm.gfm_cf_client_id = c.Id 
			left join Field f on f.GfmId = gfm.gfm_id and f.IsDeleted = 0
			where c.FrmId = ? and c.IsDeleted = 0
			group by coalesce(f.FldId, f.Id),gfm.gfm_id,c.Id
			union 
			select 0 as ClientId, null as ClientName,0 as IsRetired, gfm.gfm_id as GrowerFarmId, 
			    gfm.gfm_farm_name as GrowerFarmName,gfm.gfm_is_retired as isFarmRetired, f.Id, f.FldId as FieldId, f.Name as FieldName, f.Area, f.Origin,f.isRetired as isFieldRetired
			from FarmMaster fm
			left join GrowerFarm gfm on gfm.gfm_frm_id = fm.frm_id
			left join Field f on f.GfmId = gfm.gfm_id and f.IsDeleted = 0
			where fm.frm_id = ? and gfm.gfm_cf_client_id is null and gfm.gfm_id is not null
			group by coalesce(f.FldId, f.Id),gfm.gfm_id
			union 
			select 0 as ClientId, null as ClientName,0 as IsRetired, 0 as GrowerFarmId, 
			    'Unassigned' as GrowerFarmName,0 as isFarmRetired, f.Id, f.FldId as FieldId, f.Name as FieldName, f.Area, f.Origin,f.isRetired as isFieldRetired
			from FarmMaster fm
			left join Field f on f.frmid = fm.frm_id
			where fm.frm_id = ? and f.Id is not null and f.GfmId is null and f.IsDeleted = 0
			group by coalesce(f.FldId, f.Id)";

		/// <summary>
		/// Has the same three parts, but leaves out retired clients, grower farms and fields. A
		/// grower farm whose retired flag is NULL counts as active. It selects no isClientRetired
		/// or isFieldRetired, so those properties stay false.
		/// </summary>
		static string selectDefaultQuery = @"select c.Id as ClientId, c.Name as ClientName, gfm.gfm_id as GrowerFarmId, 
       			gfm.gfm_farm_name as GrowerFarmName,gfm.gfm_is_retired as isFarmRetired, f.Id, f.FldId as FieldId, f.Name as FieldName, f.Area, f.Origin
				from Client c
			left join GrowerFarm gfm on gfm.gfm_cf_client_id = c.Id and  (gfm.gfm_is_retired is NULL or  gfm.gfm_is_retired = 0)
			left join Field f on f.GfmId = gfm.gfm_id and f.IsRetired = 0 and f.IsDeleted = 0
			where c.FrmId = ? and c.IsRetired = 0 and c.IsDeleted = 0
			group by coalesce(f.FldId, f.Id),gfm.gfm_id,c.Id
			union 
			select 0 as ClientId, null as ClientName, gfm.gfm_id as GrowerFarmId, 
			    gfm.gfm_farm_name as GrowerFarmName,gfm.gfm_is_retired as isFarmRetired, f.Id, f.FldId as FieldId, f.Name as FieldName, f.Area, f.Origin
			from FarmMaster fm
			left join GrowerFarm gfm on gfm.gfm_frm_id = fm.frm_id and  (gfm.gfm_is_retired is NULL or  gfm.gfm_is_retired = 0)
			left join Field f on f.GfmId = gfm.gfm_id and f.IsRetired = 0 and f.IsDeleted = 0
			where fm.frm_id = ? and gfm.gfm_cf_client_id is null and gfm.gfm_id is not null
			group by coalesce(f.FldId, f.Id),gfm.gfm_id
			union 
			select 0 as ClientId, null as ClientName, 0 as GrowerFarmId, 
			    'Unassigned' as GrowerFarmName,0 as isFarmRetired, f.Id, f.FldId as FieldId, f.Name as FieldName, f.Area, f.Origin
			from FarmMaster fm
			left join Field f on f.frmid = fm.frm_id
			where fm.frm_id = ? and f.Id is not null and f.GfmId is null and f.IsRetired = 0 and f.IsDeleted = 0
			group by coalesce(f.FldId, f.Id)";

		public long ClientId { get; set; }
		public string ClientName { get; set; }
		public int? GrowerFarmId { get; set; }
		public string GrowerFarmName { get; set; }
		public long Id { get; set; }
		public int? FieldId { get; set; }
		public string FieldName { get; set; }
		public decimal Area { get; set; }
		public string Origin { get; set; }
		public bool isClientRetired { get; set; }
		public bool isFarmRetired { get; set; }
		public bool isFieldRetired { get; set; }

		/// <summary>
		/// The farm id fills all three placeholders, one for each UNION part.
		/// </summary>
		public static List<ClientLight> GetByFarmId(int id, bool includeRetired = true)
		{
			if (includeRetired)
			{
				return Database.Instance.Query<ClientLight>(selectAllQuery, id, id, id);
			}
			else
			{
				return Database.Instance.Query<ClientLight>(selectDefaultQuery, id, id, id);
			}
		}
		
		/// <summary>
		/// Sums Area over the grouped rows that the listing would show. Rows without a field
		/// contribute NULL, which SQL sum skips. Any exception from the query or from First()
		/// returns 0.
		/// </summary>
		public static decimal GetTotalAreaByFarmId(int id, bool includeRetired = true)
		{
			try
			{
				if (includeRetired)
				{
					return Database.Instance.Query<SqlLiteDataWrapper>(@"select sum(Area) as DecimalVal from
       				(" + selectAllQuery + ")", id, id, id).First().DecimalVal;
				}
				else
				{
					return Database.Instance.Query<SqlLiteDataWrapper>(@"select sum(Area) as DecimalVal from
       				(" + selectDefaultQuery + ")", id, id, id).First().DecimalVal;
				}
			}
			catch (Exception)
			{
				return 0;
			}
		}
	}
}
