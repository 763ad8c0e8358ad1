/*
 * Wraps a Java ImageMetadata that implements IImageMetadata, exposing its list of items and a
 * toString overload that takes a string. Each member resolves its method ID once, caches it in a
 * static, and then invokes the Java method on the held handle.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='ImageMetadata']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/ImageMetadata", DoNotGenerateAcw=true)]
	public partial class ImageMetadata : global::Java.Lang.Object, global::Org.Apache.Sanselan.Common.IImageMetadata {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/common/ImageMetadata", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageMetadata); }
		}

		protected ImageMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Stays zero until Items is first read; after that it holds the getItems method ID.
		/// </summary>
		static IntPtr id_getItems;
		public virtual unsafe global::System.Collections.IList Items {
			[Register ("getItems", "()Ljava/util/ArrayList;", "GetGetItemsHandler")]
			get {
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/ArrayList;");
				// The returned ArrayList reference is handed to JavaList along with ownership of
				// the local reference, and the result is presented as a managed IList.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_toString_Ljava_lang_String_;
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler")]
		public virtual unsafe string ToString (string p0)
		{
			if (id_toString_Ljava_lang_String_ == IntPtr.Zero)
				id_toString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/lang/String;)Ljava/lang/String;");
			// The string argument becomes a Java local reference. The finally block deletes it
			// whether the call returns or throws, so the reference is never left behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
