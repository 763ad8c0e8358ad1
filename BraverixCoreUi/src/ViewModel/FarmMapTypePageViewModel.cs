/*
 * Holds the state behind a map settings page as three lists of CheckedItem rows: map types, the
 * single assets row and the weather overlays. The constructor builds every list and marks one
 * start row in each, writing the backing fields directly, so no PropertyChanged fires while the
 * object is built. After that, each selection property stores its value, sets IsSelected on each
 * row of its list by equality with the value, and then raises PropertyChanged. ShowAssetsOnMap has
 * no field of its own and reads the assets row, so it changes only when that row is toggled
 * through SelectedListItem.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Xamarin.Forms.Maps;

namespace Braverix.CoreUi.ViewModel
{
    /// <summary>
    /// The map type page of the farm map settings: the base map (hybrid, street, satellite), the
    /// assets layer and the premium weather overlay. Choosing a row checks it and unchecks the
    /// others of its list.
    /// </summary>
    public class FarmMapTypePageViewModel : INotifyPropertyChanged
    {
        private MapType currentSelectedMapType;
        private string currentSelectedWeatherOverlay;
        private CheckedItem<string> selectedListItem;
        /// <summary>
        /// This row object is the only item in Layers as well. Flipping that row from the list is
        /// what ShowAssetsOnMap reports.
        /// </summary>
        private readonly CheckedItem<string> showAssetsItem;

        public event PropertyChangedEventHandler PropertyChanged;

        public AnalyticsManager.FarmMapScreen AnalyticsMapType { get; set; }

        public List<CheckedItem<MapType>> MapTypes { get; private set; }
        public List<CheckedItem<string>> Layers { get; private set; }
        public List<CheckedItem<string>> WeatherOverlays { get; private set; }

        public MapType CurrentSelectedMapType
        {
            get { return currentSelectedMapType; }
            set
            {
                currentSelectedMapType = value;
                foreach (var row in MapTypes)
                {
                    // Every row is compared again, so the old row is unchecked by the same pass. A
                    // value that matches no row leaves all three unchecked, though the field still
                    // holds it and the event is still raised.
                    row.IsSelected = row.Item == value;
                }
                OnPropertyChanged(nameof(CurrentSelectedMapType));
            }
        }

        public string CurrentSelectedWeatherOverlay
        {
            get { return currentSelectedWeatherOverlay; }
            set
            {
                currentSelectedWeatherOverlay = value;
                foreach (var row in WeatherOverlays)
                {
                    // The strings are compared by value. A null value or an unknown name leaves
                    // every overlay row unchecked.
                    row.IsSelected = row.Item == value;
                }
                OnPropertyChanged(nameof(CurrentSelectedWeatherOverlay));
            }
        }

        /// <summary>
        /// Choosing the assets row turns the assets layer on or off.
        /// </summary>
        public CheckedItem<string> SelectedListItem
        {
            get { return selectedListItem; }
            set
            {
                selectedListItem = value;
                if (value != null)
                {
                    // The row's own flag is flipped, so passing the same row twice turns it off
                    // again. Any row passed in is flipped, not only the assets row, yet
                    // ShowAssetsOnMap is always announced as changed.
                    value.IsSelected = !value.IsSelected;
                }
                OnPropertyChanged(nameof(SelectedListItem));
                OnPropertyChanged(nameof(ShowAssetsOnMap));
            }
        }

        public bool ShowAssetsOnMap
        {
            get { return showAssetsItem.IsSelected; }
        }

        public FarmMapTypePageViewModel(MapType mapType, bool showAssets)
        {
            // For example, mapType Street gives rows Hybrid false, Street true and Satellite
            // false, in that fixed order.
            MapTypes = new[] { MapType.Hybrid, MapType.Street, MapType.Satellite }
                .Select(x => new CheckedItem<MapType>(x, x == mapType)).ToList();
            currentSelectedMapType = mapType;

            showAssetsItem = new CheckedItem<string>(CommonExtensions.CoreTranslate("showAssets"), showAssets);
            Layers = new List<CheckedItem<string>> { showAssetsItem };

            // With no overlay in ViewModelBag, the first constant is used. Indexing [0] needs
            // PremiumWeatherOverlays to hold at least one entry.
            var overlay = ViewModelBag.CurrentPremiumWeatherOverlay ?? PremiumWeatherConstants.PremiumWeatherOverlays[0];
            WeatherOverlays = PremiumWeatherConstants.PremiumWeatherOverlays
                .Select(x => new CheckedItem<string>(x, x == overlay)).ToList();
            // The field is set directly, not through the property. The rows were already marked by
            // the Select above.
            currentSelectedWeatherOverlay = overlay;
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
