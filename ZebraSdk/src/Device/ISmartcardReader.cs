/*
 * Binds the Java SmartcardReader interface, which has no members here, and adds an invoker that
 * adapts a Java implementation to it. Creating the invoker checks the handle's type, then pins the
 * object's class with a global reference; disposing frees that reference before the base class
 * releases the object.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Device {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='SmartcardReader']"
	[Register ("com/zebra/sdk/device/SmartcardReader", "", "Zebra.Sdk.Device.ISmartcardReaderInvoker")]
	public partial interface ISmartcardReader : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/device/SmartcardReader", DoNotGenerateAcw=true)]
	internal partial class ISmartcardReaderInvoker : global::Java.Lang.Object, ISmartcardReader {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/device/SmartcardReader");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISmartcardReaderInvoker); }
		}

		IntPtr class_ref;

		/// <summary>
		/// Lets callers turn a raw JNI handle into an ISmartcardReader, reusing an existing peer
		/// when the runtime has one.
		/// </summary>
		public static ISmartcardReader GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISmartcardReader> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.SmartcardReader"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISmartcardReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which JNI frees when the current native
			// frame ends, so it cannot be stored as is.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
