/*
 * Maps the Java ZebraImageI interface into managed code with no bound members, together with an
 * invoker for Java objects that implement it. IZebraImageInternal extends this interface. The
 * invoker validates incoming handles and keeps the concrete class of its object as a global
 * reference for ThresholdClass.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Graphics {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.graphics']/interface[@name='ZebraImageI']"
	[Register ("com/zebra/sdk/graphics/ZebraImageI", "", "Zebra.Sdk.Graphics.IZebraImageIInvoker")]
	public partial interface IZebraImageI : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/graphics/ZebraImageI", DoNotGenerateAcw=true)]
	internal partial class IZebraImageIInvoker : global::Java.Lang.Object, IZebraImageI {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/graphics/ZebraImageI");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IZebraImageIInvoker); }
		}

		IntPtr class_ref;

		public static IZebraImageI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZebraImageI> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts objects implementing a sub-interface, so a
			// ZebraImageInternal object passes this check.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.graphics.ZebraImageI"));
			return handle;
		}

		/// <summary>
		/// Releases only the class reference owned here; the object handle itself is left to
		/// base.Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IZebraImageIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
