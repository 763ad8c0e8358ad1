using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Row mapped for the ApplicationUnitsOfMeasure table. Here aum_deleted is a string, and any
    /// non-null value counts as deleted.
    /// </summary>
    public class ApplicationUnitsOfMeasure : IDataModel, Mitevex.Core.ViewModel.ISearchable
    {
        public enum ApplicationUnitsOfMeasureEnum
        {
            Ounces = UnitOfMeasureEnum.Ounce,
            Pounds = UnitOfMeasureEnum.Pound
        }

        /// <summary>
        /// Gets or sets the PK sys_row_id.
        /// </summary>
        /// <value> </value>
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        /// <summary>
        /// Gets or sets the sys_row_version.
        /// </summary>
        /// <value> Determines if one record has changed</value>
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Gets or sets the aum_id.
        /// </summary>
        /// <value>N/A.</value>
        public int aum_id { get; set; }

        /// <summary>
        /// Gets or sets the aum_name.
        /// </summary>
        /// <value>N/A.</value>
        public string aum_name { get; set; }

        /// <summary>
        /// Gets or sets the aum_abbreviation.
        /// </summary>
        /// <value>N/A.</value>
        public string aum_abbreviation { get; set; }

        ///<summary>
        ///</summary>
        public int aum_cmp_id { get; set; }

        /// <summary>
        /// Gets or sets the aum_deleted.
        /// </summary>
        /// <value>system field - generic deletion flag</value>
        public string aum_deleted { get; set; }

        /// <summary>
        /// Gets or sets the aum_conversion_code.
        /// </summary>
        /// <value>References system conversion codes that allow us to convert units into other units. Leave this null for blank.</value>
        public string aum_conversion_code { get; set; }

        public int Id
        {
            get { return aum_id; }
        }
        public string DisplayValue1
        {
            get { return aum_name; }
        }
        public string DisplayValue2
        {
            get { return aum_abbreviation; }
        }
        public string DisplayValue3
        {
            get { return ""; }
        }
        public DateTime? SearchDate
        {
            get { return null; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ApplicationUnitsOfMeasure()
        {
        }

        /// <summary>
        /// Gets the instance with the specified identifier.
        /// </summary>
        /// <param name="id">Identifier of this instance.</param>
        /// <returns></returns>
        public IDataModel Get(int id)
        {
            // Returns null when no row matches. There is no company or deleted filter.
            return Database.Instance.Query<ApplicationUnitsOfMeasure>("Select * from ApplicationUnitsOfMeasure where aum_id = ?", id).FirstOrDefault();
        }

        /// <summary>
        /// Gets all the ApplicationUnitsOfMeasure
        /// </summary>
        /// <returns></returns>
        public static List<ApplicationUnitsOfMeasure> GetAll(int cmpId)
        {
            return Database.Instance.Query<ApplicationUnitsOfMeasure>("Select * from ApplicationUnitsOfMeasure where aum_cmp_id = ? and aum_deleted is null", cmpId);
        }

        /// <summary>
        /// Gets all the ApplicationUnitsOfMeasure Abrrevaitions
        /// </summary>
        /// <returns></returns>
        public static List<string> GetAllAbbreviations(int cmpId)
        {
            // Blank and whitespace-only abbreviations are excluded. Returns an empty list, never
            // null.
            var units = Database.Instance.Query<ApplicationUnitsOfMeasure>("Select * from ApplicationUnitsOfMeasure where aum_cmp_id = ? and aum_abbreviation is not null and trim(aum_abbreviation) is not '' and aum_deleted is null", cmpId);
            if (units != null && units.Count > 0)
            {
                return units.Select(x => x.aum_abbreviation).ToList();
            }
            return new List<string>();
        }

        /// <summary>
        /// Gets all the ApplicationUnitsOfMeasure Abrrevaitions
        /// </summary>
        /// <returns></returns>
        public static List<ApplicationUnitsOfMeasure> GetAllUnDeletedAbbrvsWithConversionCodes(int cmpId)
        {
            // The self-join pairs each global (-1) unit that has a conversion code with the
            // company row of the same aum_id. Only units the company has not deleted are kept, but
            // the returned fields come from the global row.
            var units = Database.Instance.Query<ApplicationUnitsOfMeasure>(@"Select a.* from ApplicationUnitsOfMeasure a
                                                                        inner join ApplicationUnitsOfMeasure b on a.aum_id = b.aum_id
                                                                        where b.aum_cmp_id = ? and a.aum_cmp_id = -1 and a.aum_conversion_code is not null and a.aum_conversion_code is not '' and b.aum_deleted is null order by a.aum_id", cmpId);
            if (units != null && units.Count > 0)
            {
                return units.ToList();
            }
            // Returns null, not an empty list, when nothing matches.
            return null;
        }
        
        /// <summary>
        /// Gets the instance with the specified abbreviation.
        /// </summary>
        /// <param name="abbr">Abbreviation of the unit.</param>
        /// <returns>ApplicationUnitsOfMeasure</returns>
        public static ApplicationUnitsOfMeasure GetByAbbreviation(string abbr)
        {
            // There is no company or deleted filter. When abbreviations repeat across companies,
            // the first row SQLite returns is used.
            var units = Database.Instance.Query<ApplicationUnitsOfMeasure>("Select * from ApplicationUnitsOfMeasure where aum_abbreviation = ?", abbr);
            if (units.Count > 0)
            {
                return units[0];
            }
            return null;
        }

        /// <summary>
        /// Gets by id.
        /// </summary>
        /// <param name="id">Identifier.</param>
        /// <returns>ApplicationUnitsOfMeasure</returns>
        public static ApplicationUnitsOfMeasure GetById(int id)
        {
            // There is no company filter, so the same aum_id under several companies yields
            // whichever row comes first.
            var units = Database.Instance.Query<ApplicationUnitsOfMeasure>("Select * from ApplicationUnitsOfMeasure where aum_id = ?", id);
            if (units.Count > 0)
            {
                return units[0];
            }
            return null;
        }

        /// <summary>
        /// Inserts this instance into the database
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Updates this instance in the database
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Deletes this instance from the database
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        /// <summary>
        /// <see cref="System.Object.ToString"/>
        /// </summary>
        public string ToString()
        {
            return string.Format(
                    "aum_id = {0}, " +
                    "aum_name = {1}, " +
                    "aum_abbreviation = {2}, " +
                    "aum_cmp_id = {3}, " +
                    "aum_deleted = {4}, " +
                    "aum_conversion_code = {5} ",

                    aum_id,
                    aum_name,
                    aum_abbreviation,
                    aum_cmp_id, 
                    aum_deleted,
                    aum_conversion_code);
        }
    }
}
