/*
 * Supplies the option set for a CRM notes filter. The option count comes from the names in the
 * Options enum, and each readable label is a translated key for one option. The default option is
 * Outstanding. SortFilter maps four of the options to the same integer values, so a value can be
 * cast between the two enums and keep its meaning. The creation start and end dates are nullable
 * public bounds that callers set directly.
 */
using System;
using Mitevex.Core;

namespace Mitevex.Core.CRM
{
    public class CRMSortFilter : CRMNotesFilter
    {
        public DateTime? creationFilterStartDate;
        public DateTime? creationFilterEndDate;

        public enum Options
        {
            Outstanding,
            Upcoming,
            Completed,
            CreationDate,
            All
        };

        public enum SortFilter
        {
            /// <summary>
            /// Each member takes the numeric value of the matching Options member (0 to 3); All,
            /// which is 4, has no SortFilter counterpart.
            /// </summary>
            Sort_Overdue = Options.Outstanding,
            Sort_On_Going = Options.Upcoming,
            Sort_Finished = Options.Completed,
            Sort_Creation_Date = Options.CreationDate
        }

        public override int OptionsCount()
        {
            // The count is read from the enum's names, so adding a member changes it; it is
            // currently 5, including All.
            return Enum.GetNames(typeof(Options)).Length;
        }

        public override Enum GetOptions()
        {
            // Returns a member of Options whose value matches GetDefaultOption.
            return Options.Outstanding;
        }

        public override string GetReadableString(int filterOption)
        {
            // An int outside 0 to 4 still casts without error, matches no case and returns an
            // empty string.
            Options val = (Options)filterOption;
            string strCategoryName = string.Empty;
            switch (val)
            {
                case Options.Outstanding:
                    strCategoryName = "outstanding".CoreTranslate();
                break;
                case Options.Upcoming:
                    strCategoryName = "upcoming".CoreTranslate();
                break;
                case Options.Completed:
                    strCategoryName = "completed".CoreTranslate();
                break;
                case Options.CreationDate:
                    strCategoryName = "creationDate".CoreTranslate();
                break;
                case Options.All:
                    strCategoryName = "allCategories".CoreTranslate();
                break;
            }
            return strCategoryName;
        }

        public override int GetDefaultOption()
        {
            return (int)Options.Outstanding;
        }
    }
}
