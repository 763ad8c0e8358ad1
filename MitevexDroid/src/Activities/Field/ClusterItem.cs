/*
 * Wraps a map point for the Google Maps clustering utility, carrying a numeric id and a file name
 * alongside the position; the id's text is used as both title and snippet.
 */
using System;

using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Java.Lang;

namespace Mitevex.Droid.Activities.Field
{
    public class ClusterItem : Java.Lang.Object, IClusterItem
    {
        public int Id { get; set; }
        public LatLng Position { get; set; }
        /// <summary>
        /// The clustering interface gets a new LatLng copied from Position on each read, not the
        /// stored instance.
        /// </summary>
        LatLng IClusterItem.Position
        {
            get
            {
                return new LatLng(Position.Latitude, Position.Longitude);
            }
        }
        public string Snippet { get {
                return Id.ToString();
            } }
        public string Title { get {
                return Id.ToString();
            } }
        public string fileName { get; set; }

        public ClusterItem(double lat, double lng, int id, string fileName)
        {
            Position = new LatLng(lat, lng);
            Id = id;
            this.fileName = fileName;
        }
    }
}
