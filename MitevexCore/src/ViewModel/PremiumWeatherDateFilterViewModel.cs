/*
 * Holds the premium weather date filters as checkable items and keeps only one of them marked. The
 * constructor reads the last choice from ViewModelBag. It falls back to the first constant filter
 * when that choice is empty or no longer in Constants.PremiumWeatherDateFilters, then builds
 * DateFilters with only that entry checked. Setting CurrentSelectedDateFilter later re-marks the
 * items and raises PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The date ranges the premium weather map can show (last 24 hours, 7 days, 30 days, a
    /// custom range) and the one chosen, which starts as the one chosen last.
    /// </summary>
    public class PremiumWeatherDateFilterViewModel : INotifyPropertyChanged
    {
        private string currentSelectedDateFilter;

        public event PropertyChangedEventHandler PropertyChanged;

        public List<CheckedItem<string>> DateFilters { get; private set; }

        public string CurrentSelectedDateFilter
        {
            get { return currentSelectedDateFilter; }
            set
            {
                // An unchanged value is skipped, so the items are not re-marked and no redundant
                // PropertyChanged is raised.
                if (currentSelectedDateFilter == value)
                {
                    return;
                }
                currentSelectedDateFilter = value;
                // Every item's IsSelected is recomputed, so a value that matches no filter leaves
                // all of them unchecked.
                foreach (var filter in DateFilters)
                {
                    filter.IsSelected = filter.Item == value;
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentSelectedDateFilter)));
            }
        }

        public PremiumWeatherDateFilterViewModel()
        {
            var current = ViewModelBag.CurrentPremiumWeatherDateFilter;
            if (string.IsNullOrEmpty(current) || !Constants.PremiumWeatherDateFilters.Contains(current))
            {
                current = Constants.PremiumWeatherDateFilters[0];
            }
            // The field is assigned directly rather than through the setter, because the setter
            // loops over DateFilters and that list is only built on the next line.
            currentSelectedDateFilter = current;
            DateFilters = Constants.PremiumWeatherDateFilters.Select(x => new CheckedItem<string>(x, x == current)).ToList();
        }
    }
}
