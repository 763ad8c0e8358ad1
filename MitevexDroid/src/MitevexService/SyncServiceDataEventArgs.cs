/*
 * Carries one "Sync" broadcast's status text, error text and result code to DataReceived handlers.
 */
using System;
using Mitevex.Sync;

namespace Mitevex.Droid.MitevexService
{
    public class SyncServiceDataEventArgs : EventArgs
    {
        public string Message { get; set; }
        public string ErrorMessage { get; set; }
        public SyncResultCode resultCode { get; set; }
    }
}
