/*
 * Starts and stops LocationService by sending it intents: a start carries the high-accuracy flag
 * and a stop carries the stop flag, and the service reads both in OnStartCommand.
 */
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Widget;
using Mitevex.Core;

namespace Mitevex.Droid.MitevexLocationService
{
    public class LocationHelper
    {

        protected readonly string logTag = "LocationHelper";

        public static void StartLocationService(bool registerForHighAccuracyPoints)
        {
            // The start runs on a thread-pool task, so this method returns before the service is
            // asked to start, and the caller never sees an exception thrown inside the task.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                BraverixLogger.DefaultLogger.Info("LocationHelperCalling StartService");
                Intent locationServiceIntent = new Intent(Application.Context, typeof(LocationService));
                locationServiceIntent.PutExtra(LocationService.REQUEST_HIGH_ACCURACY_POINTS, registerForHighAccuracyPoints);

                // API 26 is Android 8.0, where a service started with StartForegroundService must
                // call StartForeground; LocationService.OnCreate does so.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
                {
                    Application.Context.StartForegroundService(locationServiceIntent);
                }
                else
                {
                    Application.Context.StartService(locationServiceIntent);

                }
            });
        }

        public static void StopLocationService()
        {

            BraverixLogger.DefaultLogger.Info("LocationHelperStopping the LocationService");

            Intent locationServiceIntent = new Intent(Application.Context, typeof(LocationService));
            locationServiceIntent.PutExtra(LocationService.STOP_COMMAND, true);

            // A plain StartService delivers the stop flag to the running service's OnStartCommand,
            // which then stops the service itself.
            Application.Context.StartService(locationServiceIntent);
        }


    }
}
