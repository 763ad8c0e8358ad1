/*
 * Surfaces the Java ProgressMonitor interface in managed code, as taken by
 * IFileUtil.SendFileContents, and supplies an invoker for Java objects that implement it. Each
 * invoker owns one global reference to its object's class, created in the constructor and released
 * in Dispose.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Device {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='ProgressMonitor']"
	[Register ("com/zebra/sdk/device/ProgressMonitor", "", "Zebra.Sdk.Device.IProgressMonitorInvoker")]
	public partial interface IProgressMonitor : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/device/ProgressMonitor", DoNotGenerateAcw=true)]
	internal partial class IProgressMonitorInvoker : global::Java.Lang.Object, IProgressMonitor {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/device/ProgressMonitor");

		/// <summary>
		/// Points at the wrapped object's concrete class, not at the ProgressMonitor interface held
		/// in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProgressMonitorInvoker); }
		}

		IntPtr class_ref;

		public static IProgressMonitor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProgressMonitor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.ProgressMonitor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base constructor argument, so the type check happens before the
		/// base wrapper is set up with the handle.
		/// </summary>
		public IProgressMonitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
