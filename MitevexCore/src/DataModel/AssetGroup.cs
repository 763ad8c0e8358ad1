/*
 * Maps an asset group row, keyed by sys_row_id, and keeps a per-farm "Unassigned" group that
 * GetAll creates on demand before reading. Reads and single-row writes go through
 * Database.Instance. InsertOrReplace diffs an incoming list against GetAll's result and writes on
 * the sync database connection. Equality is ag_id plus ag_frm_id, with the hash on ag_id alone,
 * and the set operators in InsertOrReplace match on that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class AssetGroup: IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public int ag_id { get; set; }
        public int ag_dummy_id { get; set; }
        public string ag_name { get; set; }
        public int ag_orgId { get; set; }
        /// <summary>
        /// This name is used both to find and to create the farm's placeholder group, so changing
        /// it makes InsertUnassignedGroup add a new group beside any row stored under the old name.
        /// </summary>
        public static string UnAssignedGroupName = "Unassigned";
        /// <summary>The ag_id of the farm's "Unassigned" group (see InsertUnassignedGroup).</summary>
        public const int UNGROUPED_ASSET_GROUP_ID = 0;
        public byte[] sys_row_version { get; set; }

        public int ag_as_id { get; set; }
        public int ag_frm_id { get; set; }

        /// <summary>
        /// Has the side effect of inserting the Unassigned group first, so the returned list
        /// normally holds at least that group; the null branch only covers an empty result.
        /// </summary>
        public static List<AssetGroup> GetAll( int farmId )
        {
            InsertUnassignedGroup( farmId );
            List<AssetGroup> grp = Database.Instance.Query<AssetGroup>( "Select * from AssetGroup where ag_frm_id = ?", farmId );
            if ( grp != null && grp.Count > 0 )
            {
                return grp;
            }
            return null;
        }

        /// <summary>
        /// Matches ag_id across all farms and returns the first row, so an ag_id of 0 can return
        /// any farm's Unassigned group.
        /// </summary>
        public IDataModel Get( int id )
        {
            List<AssetGroup> grp = Database.Instance.Query<AssetGroup>( "Select * from AssetGroup where ag_id = ?", id );
            if ( grp != null && grp.Count > 0 )
            {
                return grp[0];
            }
            return null;
        }

        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Idempotent per farm: the name lookup runs first, and the insert happens only when the
        /// farm has no group with that name.
        /// </summary>
        public static void InsertUnassignedGroup(int farmId)
        {
            List<AssetGroup> data = Database.Instance.Query<AssetGroup>( "Select * from AssetGroup where ag_frm_id = ? and ag_name = ?", farmId, UnAssignedGroupName );
            if ( data != null && data.Count > 0 )
            {
                return;
            }
            AssetGroup group = new AssetGroup()
            {
                ag_id = 0,
                ag_name = UnAssignedGroupName,
                ag_frm_id = farmId
            };
            group.Insert();
        }

        public static AssetGroup GetUnassignedGroup( int farmId )
        {
            List<AssetGroup> data = Database.Instance.Query<AssetGroup>( "Select * from AssetGroup where ag_frm_id = ? and ag_name = ?", farmId, UnAssignedGroupName );
            if ( data != null && data.Count > 0 )
            {
                return data[ 0 ];
            }
            return null;
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        public static int InsertOrReplace(List<AssetGroup> newObjects, int farmId)
        {
            int retVal = 0;
            if (newObjects == null || newObjects.Count == 0)
            {
                return retVal;
            }

            var __db = Database.Instance.GetSyncDatabase();

            // GetAll inserts the farm's Unassigned group before reading, so the stored list
            // normally holds it and the diff below runs. An incoming list without an equal group
            // (ag_id 0, same farm) therefore gets that group deleted.
            var oldObject = GetAll( farmId );
            if (oldObject == null || oldObject.Count == 0)
            {
                retVal = __db.InsertAll(newObjects);
                return retVal;
            }

            // Matching uses ag_id and ag_frm_id. Intersect keeps the incoming objects, so the
            // updates carry their values, and only the insert count is returned.
            IEnumerable<AssetGroup> sharedObjects = newObjects.Intersect(oldObject);
            IEnumerable<AssetGroup> newObejctToBeInserted = newObjects.Except(oldObject);
            IEnumerable<AssetGroup> oldObjectIDs = oldObject.Except(newObjects);

            retVal = __db.InsertAll(newObejctToBeInserted);

            foreach (var item in sharedObjects)
            {
                __db.Update(item);
            }
            foreach (var item in oldObjectIDs)
            {
                __db.Delete(item);
            }
            return retVal;
        }

        public string ToString()
        {
            return string.Format("ag_id = {0}, ag_name = {1}, ag_orgId = {2}, sys_row_id = {3}, sys_row_version = {4}", ag_id, ag_name, ag_orgId, sys_row_id, sys_row_version);
        }

        public override int GetHashCode()
        {
            return ag_id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != (typeof(AssetGroup)))
                return false;
            // Groups are equal only when both ag_id and ag_frm_id match, so groups of different
            // farms with the same ag_id, such as two Unassigned groups, stay distinct.
            return (obj as AssetGroup).ag_id == this.ag_id && (obj as AssetGroup).ag_frm_id == this.ag_frm_id;
        }
    }
}
