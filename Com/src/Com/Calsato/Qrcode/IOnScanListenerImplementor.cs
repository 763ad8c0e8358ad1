/*
 * Turns the Java listener callbacks into managed event-handler calls. Each instance is a Java
 * listener object whose two callbacks invoke the matching handler field, if it is set, with the
 * stored sender and a new event-args object; __IsEmpty reports whether neither handler is set.
 */
using System;
using Android.Runtime;

namespace Com.Calsato.Qrcode
{
	[global::Android.Runtime.Register ("mono/com/calsato/qrcode/OnScanListenerImplementor")]
	internal sealed class IOnScanListenerImplementor : global::Java.Lang.Object, IOnScanListener
	{

		object sender;
		public IOnScanListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/calsato/qrcode/OnScanListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The Java constructor runs only after the managed object has taken the handle from
			// StartCreateInstance.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<ScanReportEventArgs> ScanReportHandler;
		public EventHandler<StatusReportEventArgs> StatusReportHandler;

		public void ScanReport (byte[] p0)
		{
			// The field is read into a local before the null check, so a handler that is cleared
			// concurrently is never invoked as null.
			EventHandler<ScanReportEventArgs> __h = ScanReportHandler;
			if (__h != null)
				__h (sender, new ScanReportEventArgs (p0));
		}

		public void StatusReport (int p0)
		{
			EventHandler<StatusReportEventArgs> __h = StatusReportHandler;
			if (__h != null)
				__h (sender, new StatusReportEventArgs (p0));
		}

		internal static bool __IsEmpty (IOnScanListenerImplementor value)
		{
			// Returns true only when both handler fields are null.
			return value.ScanReportHandler == null && value.StatusReportHandler == null;
		}
	}
}
