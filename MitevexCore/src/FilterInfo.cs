using Mitevex.Core.ViewModel;
using System;
using System.Collections.Generic;

namespace Mitevex.Core
{
    /// <summary>
    /// Filter entry used by the dashboards. Equality covers only Id and DisplayValue.
    /// </summary>
    public class FilterInfo
    {
        public FilterType filter;
        /// <summary>
        /// filterInfo must not be null. The checkbox state always starts false.
        /// </summary>
        public static FilterInfo GetFilterObject(IFilterInterface filterInfo, FilterType filterType = FilterType.Field)
        {
            return new FilterInfo(filterInfo.FilterID, filterInfo.FilterDisplayValue, type:filterType);
        }

        public FilterInfo()
        {
        }

        /// <summary>
        /// Create an instance of filter used by various dashboards like
        /// Field, Organization, 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="displayValue"></param>
        /// <param name="istrueorFaalse"></param>
        public FilterInfo(long id, string displayValue, bool istrueorFaalse = false, FilterType type = FilterType.Field)
        {
            this.Id = id;
            this.DisplayValue = displayValue;
            this.IsTruOrFalse = istrueorFaalse;
            this.filter = type;
        }

        /// <summary>
        /// Used for CheckBox, Used to holls is it checked or not
        /// </summary>
        public bool IsTruOrFalse { get; set; }

        /// <summary>
        /// ID of the filter
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Display Value
        /// </summary>
        public string DisplayValue { get; set; }

        public DateTime? StartDateTime { get; set; } = null;
        public DateTime? EndDateTime { get;  set; } = null;

        /// <summary>
        /// The checked state, filter type and dates are ignored, so two filters with the same Id
        /// and text are equal even if one is checked and one is not.
        /// </summary>
        public override bool Equals(object obj)
        {
            var info = obj as FilterInfo;
            return info != null &&
                   Id == info.Id &&
                   DisplayValue == info.DisplayValue ;
        }

        /// <summary>
        /// Hashes the same two fields that Equals compares, which keeps the two consistent for sets
        /// and dictionary keys. If a comparison field changes, the hash must change with it.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 1111463226;
            hashCode = hashCode * -1521134295 + Id.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(DisplayValue);
            return hashCode;
        }
    }
}
