/*
 * Binds the Java exception class to a .NET type derived from SanselanException. Each public
 * constructor lets the base chain run with a zero handle and then creates the Java peer itself. A
 * derived .NET type is built from its runtime type and a JNI signature, while an exact instance
 * uses a cached constructor method ID on class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan {

	[global::Android.Runtime.Register ("org/apache/sanselan/ImageWriteException", DoNotGenerateAcw=true)]
	public class ImageWriteException : SanselanException {

		/// <summary>
		/// The `new` modifier hides the base type's cache, so this class stores its own handle,
		/// which FindClass fills on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/ImageWriteException", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding base uses these two overrides to resolve members against this Java class and
		/// this .NET type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageWriteException); }
		}

		protected ImageWriteException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public ImageWriteException (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer already exists, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			var p0_ = JNIEnv.NewString (p0);
			// When the runtime type is a derived type, the Java object is created for that type
			// rather than for class_ref.
			if (GetType () != typeof (ImageWriteException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (p0_)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (p0_));
				JNIEnv.DeleteLocalRef (p0_);
				return;
			}

			if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (p0_)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (p0_));
			JNIEnv.DeleteLocalRef (p0_);
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Exception_;

		/// <summary>
		/// p1 is passed straight into a JValue, so only the string p0_ needs an explicit local
		/// reference delete.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		public ImageWriteException (string p0, Java.Lang.Exception p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var p0_ = JNIEnv.NewString (p0);
			if (GetType () != typeof (ImageWriteException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Exception;)V", new JValue (p0_), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Exception;)V", new JValue (p0_), new JValue (p1));
				JNIEnv.DeleteLocalRef (p0_);
				return;
			}

			if (id_ctor_Ljava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Exception;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Exception_, new JValue (p0_), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Exception_, new JValue (p0_), new JValue (p1));
			JNIEnv.DeleteLocalRef (p0_);
		}
	}
}
