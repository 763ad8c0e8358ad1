/*
 * Wraps one AssetData so the map clustering library can place it. Position, Title and Snippet are
 * read from the wrapped data on each access: the pin's coordinates, the name and the status.
 */
using System;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Java.Lang;
using Braverix.CoreUi;

namespace Mitevex.Droid
{
    public class AssetClusterItem: Java.Lang.Object,IClusterItem
    {
        public AssetData Data { get; set; }

        public LatLng Position
        {
            get
            {
                // A new LatLng is built on every read. Data and its Pin must be set before the
                // clustering library asks for the position.
                return new LatLng(Data.Pin.Position.Latitude, Data.Pin.Position.Longitude);
            }
        }

        public string Snippet
        {
            get
            {
                return Data.Status;
            }
        }

        public string Title
        {
            get
            {
                return Data.Name;
            }
        }

        public AssetClusterItem(AssetData data)
        {
            Data = data;
        }
    }
}
