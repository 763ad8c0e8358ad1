/*
 * Maps Field rows, keyed by a long Id, with lookups by Id, FldId, farm, grower farm, sys_row_id
 * and ExternalGuid. Insert assigns a negative Id first. Equality and hashing use only Id. Area is
 * stored as a float in database units and converted through Unit with the current area unit from
 * ViewModelBag. GetLocalFileName turns a slash-separated storage key into a flat file name.
 */
namespace Mitevex.Core.DataModel
{
    using SQLite.Net.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Mitevex.Core.ViewModel;
    using Util;

    /// <summary>
    /// Field domain object
    /// </summary>
    public class Field : IDataModel
    {
         /// <summary>
         /// A long key, which is why the int-based Get cannot look it up; GetById takes a long
         /// instead.
         /// </summary>
         [PrimaryKey]
        public long Id { get; set; }

        public int FrmId{ get; set; }

        public long OrgID { get; set; }
        
        public int? FldId{ get; set; }

        public int? GfmId { get; set; }

        public string Name { get; set; }
        
        public DateTime? BoundaryCollectedUtc { get; set; }

        public bool IsRetired { get; set; }

        public bool IsDeleted { get; set; }

        public float Area { get; set; }

        public string LegalDescription { get; set; }

        public string MapGroup { get; set; }

        public string Origin { get; set; }

        public Guid? ExternalGuid { get; set; }

        public DateTime ExternalUpdateUtc { get; set; }
        public Guid sys_row_id { get; set; }
        public Byte[] sys_row_version { get; set; }

        public string ExternalStorageKey { get; set; }

        /// <summary>
        /// Gets the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public IDataModel Get(int id)
        {
            // Returns null for every id; loading a Field goes through GetById or the other static
            // lookups.
            return null;
        }

        public static Field GetById(long id)
        {
            List<Field> resultList = Database.Instance.Query<Field>("Select * from Field where Id = ?", id);
            if(resultList.Count > 0)
            {
                return resultList[0];
            }
            else
            {
                return null;
            }
        }

        public static Field GetByFldId(int fldId)
        {
            List<Field> resultList = Database.Instance.Query<Field>("Select * from Field where FldId = ?", fldId);
            if (resultList.Count > 0)
            {
                return resultList[0];
            }
            return null;
        }

        ///<summary>find one or more fields matching a collection of FldIds</summary>
        public static List<Field> GetByFldId(IEnumerable<int> ids)
        {  
            // The ids are joined straight into the SQL text; ints format as plain numbers, so {3,
            // 7} gives "Select * from Field where FldId in (3,7)".
            var sql = "Select * from Field where FldId in (" + string.Join(",", ids) + ")";
            return Database.Instance.Query<Field>(sql);
        }

        public static List<Field> GetByFarmId(int frmdId)
        {
            return Database.Instance.Query<Field>("Select * from Field where FrmId = ?", frmdId);
        }

        /// <summary>
        /// Gets the fields by grower farm id
        /// </summary>
        /// <param name="gfmFrmId"></param>
        /// <returns></returns>
        public static List<Field> GetByGrowerFarmID(int gfmFrmId)
        {
            return Database.Instance.Query<Field>("Select * from Field where GfmId = ?", gfmFrmId);
        }

        /// <summary>
        /// Gets by sys_row_id
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        public static IDataModel GetBySysRowId(Guid id)
        {
            var resultList =  Database.Instance.Query<Field>("Select * from Field where sys_row_id = ?", id);
            if(resultList.Count > 0)
            {
                return resultList[0];
            }
            return null;

        }//End-of-GetBySysRowId

        public static Field GetIdByExternalGuid(Guid externalGuid)
        {
            // Only Id, FldId and Name are selected; every other property of the returned Field
            // keeps its default value.
            var resultList = Database.Instance.Query<Field>("Select Id, FldId, Name from Field where ExternalGuid = ?", externalGuid);
            if (resultList.Count > 0)
            {
                return resultList[0];
            }
            return null;
        }

        public void Insert()
        {
            // Id is reassigned here, which changes the value GetHashCode and Equals depend on.
            Id = Database.Instance.GetNextNegativeId("Field", "Id");
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        public override int GetHashCode()
        {
            // Hashes the Id alone, consistent with Equals. The hash of an instance already held in
            // a hash set or dictionary changes after Insert.
            return this.Id.GetHashCode();
        }

        public void SetDisplayArea(decimal DisplayArea)
        {
            // Converts from the display unit into database units, then narrows to float, so a
            // value read back through GetDisplayArea may differ slightly in its last digits.
            Area = Convert.ToSingle(Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(),DisplayArea));
        }

        public decimal GetDisplayArea()
        {
            // Widens the stored float to decimal, then converts it to the current display unit.
            return Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Convert.ToDecimal(Area));
        }

        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                return false;
            }

            // If parameter is not a Field return false.
            if (this == obj)
                return true;
            // Requires the exact Field type, so an instance of a derived type is never equal to a
            // Field.
            if (obj.GetType() != typeof(Field))
                return false;
            Field p = obj as Field;
            if (p == null)
            {
                return false;
            }

            // Return true if the fields match:
            return (p.Id.Equals(this.Id));
        }

        /// <summary>
        /// "a/b/c.jpg" gives "b_c.jpg": the last two segments joined by "_". A key with no '/'
        /// comes back unchanged, and null gives null.
        /// </summary>
        public static string GetLocalFileName(string externalStorageKey)
        {
            if (externalStorageKey == null)
            {
                return null;
            }
            else
            {
                string[] parts = externalStorageKey.Split('/');
                if (parts.Length < 2)
                {
                    return externalStorageKey;
                }
                else
                {
                    // A trailing slash leaves the last segment empty, so "a/b/" gives "b_".
                    return parts[parts.Length - 2] + "_" + parts[parts.Length - 1];
                }
            } 
        }
    }
}
