/*
 * Binds com/zebra/sdk/comm/ConnectionWithWriteLogging, which extends IConnection and adds no
 * members here. Its internal invoker follows the same pattern as IConnectionInvoker: it validates
 * the handle, keeps a global class reference, and frees it on Dispose.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Comm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.comm']/interface[@name='ConnectionWithWriteLogging']"
	[Register ("com/zebra/sdk/comm/ConnectionWithWriteLogging", "", "Zebra.Sdk.Comm.IConnectionWithWriteLoggingInvoker")]
	public partial interface IConnectionWithWriteLogging : global::Zebra.Sdk.Comm.IConnection {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionWithWriteLogging", DoNotGenerateAcw=true)]
	internal partial class IConnectionWithWriteLoggingInvoker : global::Java.Lang.Object, IConnectionWithWriteLogging {

		/// <summary>
		/// Validate checks against this subinterface class, so a Java object that implements only
		/// Connection is rejected.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/comm/ConnectionWithWriteLogging");

		/// <summary>
		/// Returns the per-instance concrete class, not the static interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectionWithWriteLoggingInvoker); }
		}

		/// <summary>
		/// Set in the constructor and cleared to zero in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates to Java.Lang.Object.GetObject, passing on the same ownership flag.
		/// </summary>
		public static IConnectionWithWriteLogging GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConnectionWithWriteLogging> (handle, transfer);
		}

		/// <summary>
		/// The cast error names both the actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.comm.ConnectionWithWriteLogging"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset that follows keep repeated Dispose calls from freeing the
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectionWithWriteLoggingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lasts only as long as the current JNI frame. It is made
			// global for the wrapper's lifetime and then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
