/*
 * Binds the Java ZebraImageInternal interface as an extension of IZebraImageI with no members of
 * its own, and supplies an invoker that wraps Java objects implementing it. The static interface
 * class is used only to validate handles, while the per-instance class reference, set in the
 * constructor, backs ThresholdClass and is deleted on Dispose.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Graphics.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.graphics.internal']/interface[@name='ZebraImageInternal']"
	[Register ("com/zebra/sdk/graphics/internal/ZebraImageInternal", "", "Zebra.Sdk.Graphics.Internal.IZebraImageInternalInvoker")]
	public partial interface IZebraImageInternal : global::Zebra.Sdk.Graphics.IZebraImageI {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/graphics/internal/ZebraImageInternal", DoNotGenerateAcw=true)]
	internal partial class IZebraImageInternalInvoker : global::Java.Lang.Object, IZebraImageInternal {

		/// <summary>
		/// Looked up when the type is first initialized and kept for the life of the process.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/graphics/internal/ZebraImageInternal");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IZebraImageInternalInvoker); }
		}

		IntPtr class_ref;

		public static IZebraImageInternal GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZebraImageInternal> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.graphics.internal.ZebraImageInternal"));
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
		/// A handle of the wrong type makes Validate throw InvalidCastException, so no invoker is
		/// constructed and no class reference is created.
		/// </summary>
		public IZebraImageInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
