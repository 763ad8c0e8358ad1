/*
 * Binds the Java interface com/zebra/sdk/comm/Connection, which declares no members here. It also
 * supplies IConnectionInvoker, the internal wrapper that presents a Java object as IConnection.
 * The invoker checks the handle's type before the base constructor runs, holds a global reference
 * to the object's runtime class, and frees it in Dispose.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Comm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.comm']/interface[@name='Connection']"
	[Register ("com/zebra/sdk/comm/Connection", "", "Zebra.Sdk.Comm.IConnectionInvoker")]
	public partial interface IConnection : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/Connection", DoNotGenerateAcw=true)]
	internal partial class IConnectionInvoker : global::Java.Lang.Object, IConnection {

		/// <summary>
		/// A static reference to the interface class, used only by Validate for instance checks. It
		/// is separate from the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/comm/Connection");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectionInvoker); }
		}

		/// <summary>
		/// A global reference to the concrete class of the wrapped object, nonzero from
		/// construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConnection> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type throws
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.comm.Connection"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion, so a second Dispose skips DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one and the
			// local is deleted right away so no local reference is kept.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
