using Android.OS;
using Android.Views;
using SupportMapFragment = Com.Mapbox.Mapboxsdk.Maps.SupportMapFragment;

namespace Mitevex.Droid.Controls
{
    /// <summary>
    /// Mapbox map fragment whose content sits inside a TouchableWrapper, so touches over the map
    /// can be observed, as TouchableMap does for the Google map (the plant survey maps).
    /// </summary>
    public class MapBoxTouchableMap : SupportMapFragment
    {
        public View mOriginalContentView;
        public TouchableWrapper Surface;

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // Raised from OnActivityCreated. Handlers attached after this point miss the event.
            MapDrawCompleted?.Invoke(this, new MapDrawCompletedEventArgs(savedInstanceState));
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup parent, Bundle savedInstanceState)
        {
            // The inner map view is kept so View can return it, while the wrapper becomes the
            // fragment's root.
            mOriginalContentView = base.OnCreateView(inflater, parent, savedInstanceState);
            Surface = new TouchableWrapper(Activity);
            Surface.AddView(mOriginalContentView);
            return Surface;
        }

        /// <summary>
        /// Returns the inner map view (a MapView), not the wrapper. Use Surface to reach the
        /// wrapper.
        /// </summary>
        public override View View { get { return mOriginalContentView; } }

        public delegate void MapDrawCompletedEventHandler(object sender, MapDrawCompletedEventArgs e);
        public event MapDrawCompletedEventHandler MapDrawCompleted;
    }
}
