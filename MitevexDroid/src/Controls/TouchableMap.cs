/*
 * Map fragment that wraps its map view in a TouchableWrapper so that touches on the map can be
 * observed. It raises MapDrawCompleted once the hosting activity is created, passing the saved
 * state along.
 */
using System;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;
using SupportMapFragment = Android.Gms.Maps.SupportMapFragment;

namespace Mitevex.Droid.Controls
{
    public class TouchableMap : SupportMapFragment
    {
        public View mOriginalContentView;
        public TouchableWrapper Surface;
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // Raised only if a handler is already subscribed by the time the activity is created.
            if (MapDrawCompleted != null)
            {
                MapDrawCompleted(this, new MapDrawCompletedEventArgs(savedInstanceState));
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup parent, Bundle savedInstanceState)
        {
            // The map's own view becomes the wrapper's only child, and the wrapper is what gets
            // attached to the parent.
            mOriginalContentView = base.OnCreateView(inflater, parent, savedInstanceState);
            Surface = new TouchableWrapper(Activity);
            Surface.AddView(mOriginalContentView);
            return Surface;
        }

        /// <summary>
        /// Returns the unwrapped map view rather than the wrapper returned from OnCreateView.
        /// </summary>
        public override View View { get { return mOriginalContentView; } }

        public delegate void MapDrawCompletedEventHandler(object sender, MapDrawCompletedEventArgs e);
        public event MapDrawCompletedEventHandler MapDrawCompleted;

    }

    public class MapDrawCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// The Bundle handed to OnActivityCreated; it may be null on a fresh start.
        /// </summary>
        public Bundle savedInstanceState { get; set; }
        public MapDrawCompletedEventArgs(Bundle savedInstanceState)
        {
            this.savedInstanceState = savedInstanceState;
        }
    }
}
