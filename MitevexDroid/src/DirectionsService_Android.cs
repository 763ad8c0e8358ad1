/*
 * Opens Google Maps at a destination through a geo: URI and returns true when the Maps app is
 * installed. Otherwise it shows a short toast and returns false.
 */
using System;
using System.Globalization;
using System.Text;
using Mitevex;
using Mitevex.Core;
using Android.Content;
using Android.Net;
using Android.Widget;
using Mitevex.Droid.Util;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(Mitevex.Droid.DirectionsService_Android))]
namespace Mitevex.Droid
{
	public class DirectionsService_Android : IDirectionsService
	{
		public DirectionsService_Android()
		{
			
		}

		public bool LaunchDrivingDirections(double toLatitude, double toLongitude, string name= null)
		{
            if (ActivityHelper.isGoogleMapsInstalled())
            {
                // en-US formatting forces a dot as the decimal separator. For example, 45.5 stays
                // "45.5" rather than "45,5", which would split the lat,lng pair in the query.
                CultureInfo ci = new CultureInfo("en-US");
                Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("geo:0,0?q="
                        + toLatitude.ToString(ci) + "," + toLongitude.ToString(ci)
                        + "(" + (name != null ? name : "<unknown>") + ")"));
                Forms.Context.StartActivity(intent);
                return true;
            }
            else
            {
                    Toast.MakeText(Forms.Context, Forms.Context.GetString(Resource.String.ErrorNoGoogleMaps),
                    ToastLength.Short).Show();
                return false;
            }
		}
    }
}
