using System;
using Android.App;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Misc;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The weeds (and other scouted items) of the search dialog grouped by the day they were last
    /// recorded, relative to the reference date: that day shows as "Today", the one before as
    /// "Yesterday", older days by date. FilterText with Filter narrows matchItems, and RefreshData
    /// regroups the narrowed items.
    /// </summary>
    public class WeedGenericDateGroupedAdaptor : GenericDateGroupedAdaptor, IFilterable
    {
        public ISearchable[] matchItems;
        public string FilterText { get; set; }

        private readonly DateTime referenceDate;
        private Filter filter;

        public WeedGenericDateGroupedAdaptor(Activity context, ISearchable[] items, Action<CheckBox, ISearchable> itemWasChecked, DateTime referenceDate)
            : base(context, items, itemWasChecked, false)
        {
            this.referenceDate = referenceDate.Date;
            matchItems = this.items;
            // The base grouped before the reference date was known.
            Group(this.items);
        }

        public Filter Filter
        {
            get { return filter ?? (filter = new GenericMultiSearchExpandableListFilter(this)); }
        }

        protected override string GroupTitle(DateTime? date)
        {
            if (date.HasValue && referenceDate != default(DateTime))
            {
                if (date.Value.Date == referenceDate)
                {
                    return context.GetString(Resource.String.label_today);
                }
                if (date.Value.Date == referenceDate.AddDays(-1))
                {
                    return context.GetString(Resource.String.label_yesterday);
                }
            }
            return base.GroupTitle(date);
        }

        /// <summary>
        /// Regroups the rows the filter left.
        /// </summary>
        public void RefreshData()
        {
            Group(matchItems ?? items);
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Sums the children of the first groupCount groups, as the search dialog walks its rows.
        /// </summary>
        public int GetAllChildrenCount(int groupCount)
        {
            int allChildrenCount = 0;
            for (int i = 0; i < groupCount; i++)
            {
                allChildrenCount += GetChildrenCount(i);
            }
            return allChildrenCount;
        }
    }
}
