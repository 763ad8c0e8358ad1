/*
 * Binds a Java profile-utility interface that declares no methods here. IProfileUtilInvoker wraps
 * Java instances of it: it checks their type in the constructor, holds a global reference to each
 * object's class, and releases that reference on Dispose.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='ProfileUtil']"
	[Register ("com/zebra/sdk/printer/ProfileUtil", "", "Zebra.Sdk.Printer.IProfileUtilInvoker")]
	public partial interface IProfileUtil : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/ProfileUtil", DoNotGenerateAcw=true)]
	internal partial class IProfileUtilInvoker : global::Java.Lang.Object, IProfileUtil {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/ProfileUtil");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProfileUtilInvoker); }
		}

		IntPtr class_ref;

		public static IProfileUtil GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProfileUtil> (handle, transfer);
		}

		/// <summary>
		/// On a mismatch, the message names both the handle's actual Java class and the expected
		/// interface, which identifies the wrong object that was passed in.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.ProfileUtil"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProfileUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local references are valid only during the current native call frame. The class is
			// therefore kept as a global reference, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
