using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Mitevex.Core.TileServer;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Layers;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Layers
{
    /// <summary>
    /// Draws imagery and coverage layers as Google Maps tile overlays, keeping at most one overlay
    /// at a time.
    /// </summary>
    class GoogleMapsLayerHelper : MapLayerHelper
    {
        private GoogleMap _map;
        private TileOverlay _mTileOverlay;

        public GoogleMapsLayerHelper(Context context, string selectedImageryId, string selectedCoverageId, int selectedCoverageLayerOption, string selectedImagerySubType, GoogleMap map) : base(context, selectedImageryId, selectedCoverageId, selectedCoverageLayerOption, selectedImagerySubType)
        {
            _map = map;
        }

        public GoogleMapsLayerHelper(Context context, GoogleMap map) : base(context)
        {
            _map = map;
        }

        //Mapbox Style url overlay on the GoogleMap doesn't require to the reference to the overlay,
        //but GoogleMap TileOverlay requires reference to the overlay to clear off the overlay.
        //So have to keep a reference to the overlay and clear them manually/Dispose..
        protected override void RemoveOverlayFromMap()
        {
            if (_mTileOverlay != null)
            {
                // Removing the overlay clears its tiles from the map; setting the field to null
                // makes a repeat call do nothing.
                _mTileOverlay.Remove();
                _mTileOverlay = null;
            }
        }

        protected override void AddCoverageTileOverlay(CFTaskCoverageTileServerConfig config)
        {
            TileOverlayOptions tileOverlayOptions = new TileOverlayOptions();
            tileOverlayOptions.InvokeTileProvider(new FieldTaskCoverageTileProvider(config));
            // Keeps the returned overlay so RemoveOverlayFromMap can clear it before the next
            // layer is added.
            _mTileOverlay = _map.AddTileOverlay(tileOverlayOptions);
        }

        protected override void AddImageryTileOverlay(CFImageryTileServerConfig config)
        {
            TileOverlayOptions tileOverlayOptions = new TileOverlayOptions();
            tileOverlayOptions.InvokeTileProvider(new FieldImageryTileProvider(config));
            _mTileOverlay = _map.AddTileOverlay(tileOverlayOptions);
        }
    }
}
