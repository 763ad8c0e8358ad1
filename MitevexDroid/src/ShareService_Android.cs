/*
 * Shares an asset's location as plain text through the Android chooser. The text holds the name, a
 * Google Maps link with the coordinates, and the last update time converted to local short time.
 */
using System;
using System.Globalization;
using Mitevex.Core;
using Android.Content;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(Mitevex.Droid.ShareService_Android))]
namespace Mitevex.Droid
{
	public class ShareService_Android : IShareService
	{
		public void ShareAssetLocation(double latitude, double longitude, DateTime lastUpdatedUTC, string name, object sender = null)
		{
			// en-US keeps a dot in the coordinates, so 12.5 stays "12.5" in the link.
			CultureInfo ci = new CultureInfo("en-US");
			var sendIntent = new Intent();
			sendIntent.SetAction(Intent.ActionSend);
			sendIntent.SetType("text/plain");
			string message = String.Format("{0} at https://maps.google.com?q={1},{2} updated {3}",
			                                name,
			                                latitude.ToString(ci),
			                                longitude.ToString(ci),
			                                lastUpdatedUTC.ToLocalTime().ToShortTimeString());
			sendIntent.PutExtra(Intent.ExtraText, message);
			// Only the subject falls back to "<unknown>". A null name makes String.Format insert
			// an empty string, so the message then begins with " at".
			sendIntent.PutExtra(Intent.ExtraSubject, name ?? "<unknown>");
            // specifying activity title in "Share With" dialog
            Forms.Context.StartActivity(Intent.CreateChooser(sendIntent, "Share using"));
		}


        public ShareService_Android() { }
    }
}
