/*
 * Turns each "FileUpload" broadcast from the upload service into a DataReceived event that carries
 * the broadcast's text and error extras in a SyncServiceDataEventArgs.
 */
using Android.App;
using Android.Content;
using Android.OS;
using System;
using Mitevex.Core.DataModel;
using Mitevex.Core;

namespace Mitevex.Droid.MitevexService
{
    /// <summary>
    /// Relays "FileUpload" broadcasts. Message is "Progress: ...", "Success" or "Failed".
    /// ErrorMessage is set only on failure.
    /// </summary>
    [IntentFilter(new[] { "FileUpload" })]
    public class FileUploadServiceBroadcastReceiver : BroadcastReceiver
    {
        // Declared as a plain EventHandler, so handlers must cast the EventArgs to
        // SyncServiceDataEventArgs to read Message and ErrorMessage.
        public event EventHandler DataReceived;

        public override void OnReceive(Context context, Intent intent)
        {
            var message = intent.GetStringExtra("FileUpload");
            var errorMessage = intent.GetStringExtra("FileUploadError");

            DataReceived?.Invoke(this, new SyncServiceDataEventArgs() { Message = message, ErrorMessage = errorMessage });
        }

        // Lets subclasses raise the same event with their own arguments; OnReceive invokes the
        // event directly.
        protected virtual void OnSyncServiceDataReceived(SyncServiceDataEventArgs e)
        {
            DataReceived?.Invoke(this, e);
        }
    }
}
