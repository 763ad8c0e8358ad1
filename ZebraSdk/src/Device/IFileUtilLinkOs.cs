/*
 * Gives the Java FileUtilLinkOs interface a managed counterpart with no bound members, plus an
 * invoker that wraps Java objects implementing it. The invoker refuses handles of any other Java
 * type and keeps the instance's own class as a global reference until it is disposed.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Device {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='FileUtilLinkOs']"
	[Register ("com/zebra/sdk/device/FileUtilLinkOs", "", "Zebra.Sdk.Device.IFileUtilLinkOsInvoker")]
	public partial interface IFileUtilLinkOs : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/device/FileUtilLinkOs", DoNotGenerateAcw=true)]
	internal partial class IFileUtilLinkOsInvoker : global::Java.Lang.Object, IFileUtilLinkOs {

		/// <summary>
		/// The interface's class handle, fetched once during type initialization; Validate tests
		/// every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/device/FileUtilLinkOs");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFileUtilLinkOsInvoker); }
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already registered for the handle if there is one, otherwise
		/// builds a wrapper; transfer decides whether the caller's reference is taken over.
		/// </summary>
		public static IFileUtilLinkOs GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFileUtilLinkOs> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.FileUtilLinkOs"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFileUtilLinkOsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
