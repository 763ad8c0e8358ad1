/*
 * Supplies the Google Maps info window for a tapped marker. GetInfoWindow builds a white vertical
 * panel with a blue title bar, two text rows and a button, and the map uses that whole view as the
 * window frame. Each call also stores the marker and the panel in the shared renderer's fields.
 */
using System;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Mitevex.Core;

namespace Mitevex.Droid
{
    public class AssetClusterInfoWindow:  Java.Lang.Object, GoogleMap.IInfoWindowAdapter
    {
        private MitevexMapViewRenderer _renderer;
        private Android.App.Activity activity;

        public AssetClusterInfoWindow(MitevexMapViewRenderer renderer, Android.App.Activity activity)
        {
            _renderer = renderer;
            this.activity = activity;
        }

        public View GetInfoContents(Marker marker)
        {
            // The Maps API asks for contents only when GetInfoWindow returns null, and
            // GetInfoWindow here always returns a view.
            return null;
        }

        public View GetInfoWindow(Marker marker)
        {
            LinearLayout infoWindow = new LinearLayout(activity);
            infoWindow.SetBackgroundColor(Color.White);

            infoWindow.Orientation = Android.Widget.Orientation.Vertical;

            // These fields are overwritten on each call, so the renderer only holds the most
            // recently opened marker and its panel.
            _renderer.selectedAssetMarker = marker;
            _renderer.infoWindow = infoWindow;

            TextView title = new TextView(activity);
            title.Text = "Select Asset";
            // This constructor makes the colour fully opaque.
            title.SetBackgroundColor(new Color(0, 63, 135));
            title.SetTextColor(Color.White);
            TextView asset1 = new TextView(activity);
            asset1.Text = "Asset 1";
            TextView asset2 = new TextView(activity);
            asset2.Text = "Asset 2";
            Button button = new Button(activity);
            button.Text = "Click Me";
            // The handler only writes a log line. The click selects no asset.
            button.Click += (sender, e) =>
            {
                BraverixLogger.DefaultLogger.WriteLine(" Click Me button clicked");
            };

            infoWindow.AddView(title);
            infoWindow.AddView(asset1);
            infoWindow.AddView(asset2);
            infoWindow.AddView(button);

            return infoWindow;
        }
    }
}
