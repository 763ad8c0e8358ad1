/*
 * Maps the UnitOfMeasure table and looks units up by id, name, domain and material form through
 * Database.Instance. Name lookups normalize the input with Unit.GetUnitOfMeasureAbbrev and
 * UnitCorrection before matching the abbreviation, singular or plural without regard to case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
	public class UnitOfMeasure : IDataModel
	{
		[PrimaryKey]
		public Int32 ID { get; set; }
		public string Singular { get; set; }
		public string Plural { get; set; }
		public string Abbrev { get; set; }
		public Nullable<Int32> SystemID { get; set; }
		public Nullable<Int32> DomainID { get; set; }
		public Double Conversion { get; set; }
		public Double Offset { get; set; }
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		public IDataModel Get(Int32 id)
		{
			// Indexes the first result directly, so an unknown id throws, while GetUnitByID
			// returns null instead.
			return Database.Instance.Query<UnitOfMeasure>("select * from UnitOfMeasure where ID = ?", id)[0];
		}

        public static UnitOfMeasure GetUnitByID(int ID)
        {
            var units = Database.Instance.Query<UnitOfMeasure>("select * from UnitOfMeasure where ID = ? ", ID);
            if (units != null && units.Count > 0)
            {
                return units[0];
            }
            return null;
        }

        public static UnitOfMeasure GetByAbbrev(string abbrev)
        {
            abbrev = UnitOfMeasure.UnitCorrection(Unit.GetUnitOfMeasureAbbrev(abbrev));
            // The same normalized text is matched against all three name columns; if several units
            // match, the first row returned wins.
            var u = Database.Instance.Query<UnitOfMeasure>("select * from UnitOfMeasure where Abbrev = ? collate NOCASE or Singular = ? collate NOCASE or Plural = ? collate NOCASE", abbrev, abbrev, abbrev);
            if (u != null && u.Count > 0)
            {
                return u[0];
            }
            return null;
        }

        public static string GetBaseUnitByDomainID(int domainID)
        {
            // The unit whose Conversion is exactly 1 counts as the domain's base unit; only its
            // abbreviation is returned, or null if none exists.
            var u = Database.Instance.Query<UnitOfMeasure>("select * from UnitOfMeasure where DomainID = ? and Conversion = 1", domainID);
            if (u != null && u.Count > 0)
            {
                return u[0].Abbrev;
            }
            return null;
        }

        public static string[] GetUnitsByDomainID(int domainID)
        {
            var u = Database.Instance.Query<UnitOfMeasure>("select * from UnitOfMeasure where DomainID = ?", domainID);
            if (u != null && u.Any())
            {
                return u.Select(x => x.Abbrev).ToArray();
            }
            // Returns an empty array rather than null when the domain has no units.
            return new string[] { };
        }

        public static List<UnitOfMeasure> GetAppliedUnitsByFormId(int formId)
        {
            // Units linked to the form through MaterialFormUnitOfMeasure with AppliedUofM set to
            // 1.
            return Database.Instance.Query<UnitOfMeasure>(@"select uom.* from UnitOfMeasure uom
													inner join MaterialFormUnitOfMeasure mfuom on uom.ID = mfuom.UnitOfMeasureID
													where mfuom.MaterialFormID = ? and mfuom.AppliedUofM = 1", formId);
        }

        public static List<UnitOfMeasure> GetPurchasedUnitsByFormId(int formId)
        {
            // Same join as the applied query, but filtered on PurchaseUofM.
            return Database.Instance.Query<UnitOfMeasure>(@"select uom.* from UnitOfMeasure uom
													inner join MaterialFormUnitOfMeasure mfuom on uom.ID = mfuom.UnitOfMeasureID
													where mfuom.MaterialFormID = ? and mfuom.PurchaseUofM = 1", formId);
        }

		public void Insert()
		{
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

        public static string UnitCorrection(string input)
        {
            // Maps "plants" in any letter case to "plant"; null and all other values pass through
            // unchanged.
            if (input != null && input.Equals("plants", StringComparison.OrdinalIgnoreCase))
            {
                input = "plant";
            }
            return input;
        }
	}
}
