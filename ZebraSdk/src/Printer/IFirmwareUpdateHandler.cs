/*
 * Wraps a Java firmware-update callback object so .NET code can invoke its progress and completion
 * methods through JNI. The interface adds nothing to IFirmwareUpdateHandlerBase. The invoker
 * checks the handle's Java type when it is built and keeps a global reference to the object's
 * runtime class for method lookups. It caches each method ID on first use and releases the class
 * reference on Dispose.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FirmwareUpdateHandler']"
	[Register ("com/zebra/sdk/printer/FirmwareUpdateHandler", "", "Zebra.Sdk.Printer.IFirmwareUpdateHandlerInvoker")]
	public partial interface IFirmwareUpdateHandler : global::Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FirmwareUpdateHandler", DoNotGenerateAcw=true)]
	internal partial class IFirmwareUpdateHandlerInvoker : global::Java.Lang.Object, IFirmwareUpdateHandler {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/FirmwareUpdateHandler");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFirmwareUpdateHandlerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class. Both method IDs are looked up
		/// against it, so it must stay set until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IFirmwareUpdateHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFirmwareUpdateHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FirmwareUpdateHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below let Dispose run more than once without deleting
			// the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFirmwareUpdateHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Zero means the ID has not yet been looked up. Each is filled on the first call of its
		/// method and reused afterwards.
		/// </summary>
		IntPtr id_firmwareDownloadComplete;
		IntPtr id_progressUpdate_II;

		public unsafe void FirmwareDownloadComplete ()
		{
			if (id_firmwareDownloadComplete == IntPtr.Zero)
				id_firmwareDownloadComplete = JNIEnv.GetMethodID (class_ref, "firmwareDownloadComplete", "()V");
			// The Java method takes no arguments, so no argument buffer is built.
			JNIEnv.CallVoidMethod  (Handle, id_firmwareDownloadComplete);
		}

		/// <summary>
		/// Argument count and order must match the "(II)V" signature exactly. JNI does not check
		/// them, and a mismatch corrupts the call rather than failing cleanly.
		/// </summary>
		public unsafe void ProgressUpdate (int p0, int p1)
		{
			if (id_progressUpdate_II == IntPtr.Zero)
				id_progressUpdate_II = JNIEnv.GetMethodID (class_ref, "progressUpdate", "(II)V");
			// Stack allocation avoids a heap array per call. The buffer only lives until the call
			// returns, which is all JNI needs.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_progressUpdate_II, __args);
		}

	}
}
