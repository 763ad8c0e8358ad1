/*
 * Binds the Java StatusConnection interface as a managed interface that extends IConnection, with
 * an invoker class that wraps a Java object implementing it when no managed peer exists. The
 * invoker checks the handle's type before the base constructor takes it. It holds a global
 * reference to the object's runtime class while the wrapper lives and releases that reference on
 * dispose.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Comm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.comm']/interface[@name='StatusConnection']"
	[Register ("com/zebra/sdk/comm/StatusConnection", "", "Zebra.Sdk.Comm.IStatusConnectionInvoker")]
	public partial interface IStatusConnection : global::Zebra.Sdk.Comm.IConnection {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/StatusConnection", DoNotGenerateAcw=true)]
	internal partial class IStatusConnectionInvoker : global::Java.Lang.Object, IStatusConnection {

		/// <summary>
		/// Resolved once when the type initializes and kept for the life of the process; only
		/// Validate reads it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/comm/StatusConnection");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IStatusConnectionInvoker); }
		}

		IntPtr class_ref;

		public static IStatusConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IStatusConnection> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.comm.StatusConnection"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStatusConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is valid only in the current JNI frame, so it is promoted to a
			// global one and the local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
