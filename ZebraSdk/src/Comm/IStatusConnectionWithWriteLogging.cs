/*
 * Binds the Java StatusConnectionWithWriteLogging interface, which combines IStatusConnection and
 * IConnectionWithWriteLogging and adds no members of its own, plus an invoker that wraps any Java
 * object implementing it. Construction validates the handle first, then caches a global reference
 * to the instance's concrete class, which ThresholdClass reports; Dispose frees that reference.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Comm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.comm']/interface[@name='StatusConnectionWithWriteLogging']"
	[Register ("com/zebra/sdk/comm/StatusConnectionWithWriteLogging", "", "Zebra.Sdk.Comm.IStatusConnectionWithWriteLoggingInvoker")]
	public partial interface IStatusConnectionWithWriteLogging : global::Zebra.Sdk.Comm.IStatusConnection, global::Zebra.Sdk.Comm.IConnectionWithWriteLogging {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/StatusConnectionWithWriteLogging", DoNotGenerateAcw=true)]
	internal partial class IStatusConnectionWithWriteLoggingInvoker : global::Java.Lang.Object, IStatusConnectionWithWriteLogging {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/comm/StatusConnectionWithWriteLogging");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IStatusConnectionWithWriteLoggingInvoker); }
		}

		IntPtr class_ref;

		public static IStatusConnectionWithWriteLogging GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IStatusConnectionWithWriteLogging> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state exists; the message names both the actual
		/// class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.comm.StatusConnectionWithWriteLogging"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip it, so the global reference is
			// never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStatusConnectionWithWriteLoggingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
