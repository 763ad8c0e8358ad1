/*
 * Turns "Sync" broadcasts from DatabaseSyncService into DataReceived events carrying the status
 * text, the error text and, when one was sent, the result code.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Sync;
using Android.App;
using Android.Content;
using Android.OS;
using System;

namespace Mitevex.Droid.MitevexService
{
    [IntentFilter(new[] { "Sync" })]
    public class SyncServiceBroadcastReceiver : BroadcastReceiver
    {

        public event EventHandler DataReceived;

        public override void OnReceive(Context context, Intent intent)
        {
            var message = intent.GetStringExtra("Sync");
            var errorMessage = intent.GetStringExtra("SyncError");
            
            var args = new SyncServiceDataEventArgs() { Message = message, ErrorMessage = errorMessage };
            // Only success broadcasts carry a code; without one, resultCode keeps the enum's
            // default value.
            if (intent.HasExtra("SyncResultCode")) 
            {
                args.resultCode = (SyncResultCode)intent.GetIntExtra("SyncResultCode", 0);
            }
            DataReceived?.Invoke(this, args);
        }

        // Lets a subclass raise the same event with its own arguments.
        protected virtual void OnSyncServiceDataReceived(SyncServiceDataEventArgs e)
        {
            DataReceived?.Invoke(this, e);
        }

    }
}
