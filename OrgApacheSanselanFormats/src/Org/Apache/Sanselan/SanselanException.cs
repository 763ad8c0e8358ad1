/*
 * Binds the Java exception base class to a .NET type derived from Java.Lang.Exception. Each
 * constructor creates the Java peer through a two-step JNI sequence: StartCreateInstance allocates
 * it, SetHandle attaches it, and FinishCreateInstance runs the Java constructor. Afterward, the
 * temporary string reference is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan {

	[global::Android.Runtime.Register ("org/apache/sanselan/SanselanException", DoNotGenerateAcw=true)]
	public class SanselanException : Java.Lang.Exception {

		/// <summary>
		/// This is filled on the first class_ref read and reused afterward. Subclasses hide it with
		/// their own cache.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/SanselanException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SanselanException); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		protected SanselanException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public SanselanException (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var p0_ = JNIEnv.NewString (p0);
			// The derived-type path skips the cached method ID and uses the runtime type plus the
			// signature string.
			if (GetType () != typeof (SanselanException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (p0_)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (p0_));
				JNIEnv.DeleteLocalRef (p0_);
				return;
			}

			// Looked up once per process and then reused by every exact-type construction with a
			// message argument.
			if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (p0_)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (p0_));
			// The Java exception keeps its own reference to the message, so the local string
			// reference can go.
			JNIEnv.DeleteLocalRef (p0_);
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Exception_;

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		public SanselanException (string p0, Java.Lang.Exception p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var p0_ = JNIEnv.NewString (p0);
			if (GetType () != typeof (SanselanException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Exception;)V", new JValue (p0_), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Exception;)V", new JValue (p0_), new JValue (p1));
				JNIEnv.DeleteLocalRef (p0_);
				return;
			}

			// The two-argument constructor has its own cached ID, so the two constructors never
			// share one.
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
