/*
 * Binds a Java exception class so C# code can create and catch it as a Java.Lang.Exception
 * subclass. The string constructor creates the matching Java object through JNI and attaches its
 * handle. It takes a type-based path for managed subclasses and uses a cached constructor ID for
 * this exact type, while the protected constructor wraps a Java instance that already exists.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterLanguageUnknownException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/ZebraPrinterLanguageUnknownException", DoNotGenerateAcw=true)]
	public class ZebraPrinterLanguageUnknownException : global::Java.Lang.Exception {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/ZebraPrinterLanguageUnknownException", ref java_class_handle);
			}
		}

		/// <summary>
		/// Cached constructor ID, which stays zero until the first direct construction of this
		/// exact type.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraPrinterLanguageUnknownException); }
		}

		protected ZebraPrinterLanguageUnknownException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterLanguageUnknownException']/constructor[@name='ZebraPrinterLanguageUnknownException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ZebraPrinterLanguageUnknownException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// A subclass needs its own Java peer type, so creation goes through GetType and
				// the signature instead of the cached ID.
				if (GetType () != typeof (ZebraPrinterLanguageUnknownException)) {
					SetHandle (
						    JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
					    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// The Java string only has to live until the constructor call returns, so its
				// local reference is freed whether creation succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
