/*
 * Wraps a JNI handle to a Java object implementing TgaConstants so managed code can use it as
 * ITgaConstants. The constructor validates the handle, then holds the object's runtime class as a
 * global reference that ThresholdClass reports and Dispose releases.
 */
using System;
using Android.Runtime;



namespace Org.Apache.Sanselan.Formats.Tga {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tga']/interface[@name='TgaConstants']"
	[Register ("org/apache/sanselan/formats/tga/TgaConstants", DoNotGenerateAcw=true)]
	internal class ITgaConstantsInvoker : Java.Lang.Object, ITgaConstants {

		/// <summary>
		/// Looked up once and kept for the type's lifetime; Validate checks every handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = Android.Runtime.JNIEnv.FindClass ("org/apache/sanselan/formats/tga/TgaConstants");

		IntPtr class_ref;

		public static ITgaConstants GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITgaConstants> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object doesn't implement the interface before the base
			// constructor takes them.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.apache.sanselan.formats.tga.TgaConstants"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a repeated Dispose from freeing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITgaConstantsInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ITgaConstantsInvoker); }
		}
	}
}
