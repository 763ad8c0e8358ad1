/*
 * Takes "FileSync" broadcasts and hands their "FileSync" message and "FileSyncError" extras to
 * DataReceived subscribers as a SyncServiceDataEventArgs; when nothing is subscribed, the
 * broadcast is dropped.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Mitevex.Droid.MitevexService
{
    [IntentFilter(new[] { "FileSync" })]
    public class FileSyncServiceBroadcastReceiver : BroadcastReceiver
    {
        public event EventHandler DataReceived;

        public override void OnReceive(Context context, Intent intent)
        {
            var message = intent.GetStringExtra("FileSync");
            var error = intent.GetStringExtra("FileSyncError");

            if (DataReceived != null)
            {
                DataReceived(this, new SyncServiceDataEventArgs() { Message = message, ErrorMessage = error });
            }
        }

        // Raises DataReceived with arguments the caller built; OnReceive raises the event directly
        // instead of calling this.
        protected virtual void OnSyncServiceDataReceived(SyncServiceDataEventArgs e)
        {
            if (DataReceived != null)
            {
                DataReceived(this, e);
            }
        }
    }
}
