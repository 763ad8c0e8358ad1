/*
 * Maps the YieldUnitsOfMeasure table and supplies unit lists for one company, mostly as
 * abbreviation strings. The seed-unit queries take shared rows (company id -1) whose abbreviation
 * contains a slash. They keep only units whose id also has a non-deleted row for the company, and
 * return the text before the slash. Abbreviation lookup and BinTransUnits run units through
 * ProductRate.UnitOfMeasureFromRateUnit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    public class YieldUnitsOfMeasure : IDataModel, ISearchable
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int yum_id { get; set; }
        public string yum_name { get; set; }
        public string yum_abbreviation { get; set; }
        public int yum_cmp_id { get; set; }
        public string yum_deleted { get; set; }
        public string yum_conversion_code { get; set; }
        public int? yum_order { get; set; }

        /// <summary>
        /// Unlike the crop classes, Id returns the real yum_id.
        /// </summary>
        public int Id { get { return yum_id; } }
        public string DisplayValue1 { get { return yum_name; } }
        public string DisplayValue2 { get { return yum_abbreviation; } }
        public string DisplayValue3 { get { return ""; } }
        public DateTime? SearchDate { get { return null; } }

        public YieldUnitsOfMeasure() { }

        public IDataModel Get(int id) { return null; }

        public IDataModel Get(int id, int cmpId) {
            // Throws when no row matches, because element 0 is read without a check.
            return Database.Instance.Query<YieldUnitsOfMeasure>("Select * from YieldUnitsOfMeasure where yum_id = ? and yum_cmp_id = ? ", id, cmpId)[0];
        }

        public static List<YieldUnitsOfMeasure> GetAll(int cmpId) {
            // A missing yum_order counts as 100, so a unit with order 5 comes before an unordered
            // one. Ties fall back to abbreviation order.
            return Database.Instance.Query<YieldUnitsOfMeasure>("Select * from YieldUnitsOfMeasure where yum_cmp_id = ? and yum_deleted is null order by ifnull(yum_order, 100), yum_abbreviation", cmpId);
        }

        public static List<YieldUnitsOfMeasure> GetAllSeedUnits(int cmpId) {
            // SQLite substr with a start of 0 returns one character fewer than the length given.
            // For 'lb/ac', instr gives 3 and the result is 'lb'. Only the abbreviation is filled,
            // and duplicates are kept here.
            return Database.Instance.Query<YieldUnitsOfMeasure>(@"select substr(a.yum_abbreviation, 0, instr(a.yum_abbreviation, '/')) yum_abbreviation from YieldUnitsOfMeasure a 
                                                                       inner join YieldUnitsOfMeasure b on a.yum_id=b.yum_id
                                                                       where b.yum_cmp_id= ? and a.yum_cmp_id=-1 and b.yum_deleted is null and a.yum_abbreviation like '%/%'
                                                                       order by a.yum_abbreviation", cmpId);
        }

        public static List<string> GetAllAbbreviations(int cmpId) {
            // Uses the same filter and order as GetAll, but returns an empty list instead of null
            // when nothing matches.
            List<YieldUnitsOfMeasure> abbrs = Database.Instance.Query<YieldUnitsOfMeasure>("Select * from YieldUnitsOfMeasure where yum_cmp_id = ? and yum_deleted is null order by ifnull(yum_order, 100), yum_abbreviation", cmpId);
            if (abbrs != null && abbrs.Count > 0)
                return abbrs.Select(x => x.yum_abbreviation).ToList();
            else
                return new List<string>();
        }

        public static List<string> GetAllAbbreviationsForCropInputsSeed(int cmpId)
        {
            // Same shape as GetAllSeedUnits, but with distinct results ordered ignoring case.
            List<YieldUnitsOfMeasure> abbrs = Database.Instance.Query<YieldUnitsOfMeasure>(@"select distinct substr(a.yum_abbreviation, 0, instr(a.yum_abbreviation, '/')) yum_abbreviation from YieldUnitsOfMeasure a 
                                                                       inner join YieldUnitsOfMeasure b on a.yum_id=b.yum_id
                                                                       where b.yum_cmp_id= ? and a.yum_cmp_id=-1 and b.yum_deleted is null and a.yum_abbreviation like '%/%'
                                                                       order by lower(a.yum_abbreviation)", cmpId);
            if (abbrs != null && abbrs.Count > 0)
                return abbrs.Select(x => x.yum_abbreviation).ToList();
            else
                return new List<string>();
        }

        public static YieldUnitsOfMeasure GetByAbbreviation(string abbr, int cmpId) {
            // Matches the abbreviation ignoring case, after first adjusting the input with
            // UnitCorrection. Returns null when nothing matches.
            List<YieldUnitsOfMeasure> ulst = Database.Instance.Query<YieldUnitsOfMeasure>("Select * from YieldUnitsOfMeasure where yum_abbreviation = ? collate NOCASE and yum_cmp_id = ? ", UnitCorrection(abbr), cmpId);
            if (ulst != null && ulst.Count > 0)
                return ulst[0];
            else
                return null;
        }
        public static YieldUnitsOfMeasure GetById(int id, int cmpId) {
            List<YieldUnitsOfMeasure> ulst = Database.Instance.Query<YieldUnitsOfMeasure>("Select * from YieldUnitsOfMeasure where yum_id = ? and yum_cmp_id = ? ", id, cmpId);
            if (ulst != null && ulst.Count > 0)
                return ulst[0];
            else
                return null;
        }

        public static string[] BinTransUnits(int cmpId, bool BushelsOmitted)
        {
            var binTransUnit = GetAllAbbreviations(cmpId);
            // With no units, returns a one-element array holding a single space instead of an
            // empty array.
            if (!binTransUnit.Any())
            {
                return new[] { " " };
            }

            // Each abbreviation is mapped through ProductRate.UnitOfMeasureFromRateUnit and
            // repeats are then dropped, so two rate units that map to the same result appear only
            // once.
            binTransUnit = binTransUnit.Select(x => x = ProductRate.UnitOfMeasureFromRateUnit(x)).Distinct().ToList();
            if (!BushelsOmitted)
            {
                return binTransUnit.ToArray();
            }

            // Removes 'bu' in any letter case.
            return binTransUnit.Where(x => x.ToLower() != "bu").Select(x => x).ToArray();
        }

        public void Insert() { Database.Instance.Insert(this); }
        public void Update() { Database.Instance.Update(this); }
        public void Delete() { Database.Instance.Delete(this); }

        public override string ToString() {
            return String.Format(
                "yum_id = {0}, yum_name = {1}, yum_abbreviation = {2}, yum_cmp_id = {3}, yum_deleted = {4}, yum_conversion_code = {5} ",
                yum_id,
                yum_name,
                yum_abbreviation,
                yum_cmp_id,
                yum_deleted,
                yum_conversion_code
            );
        }

        static string UnitCorrection(string input)
        {
            // When ProductRate.UnitOfMeasureFromRateUnit gives 'plant' in any case, lowercase
            // 'plant' in the input becomes 'plants', so 'plant/ac' turns into 'plants/ac'.
            // String.Replace is case-sensitive here, so an input written as 'Plant/ac' is returned
            // unchanged.
            if (ProductRate.UnitOfMeasureFromRateUnit(input).Equals("plant", StringComparison.OrdinalIgnoreCase))
            {
                input = input.Replace("plant", "plants");
            }
            return input;
        }
    }
}
