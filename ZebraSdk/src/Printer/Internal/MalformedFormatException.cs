/*
 * Wraps the Java exception MalformedFormatException so .NET code can create one from a message
 * string and catch it as a Java.Lang.Exception. The constructor turns the message into a Java
 * string, builds the Java object through JNI, and then releases the temporary string reference.
 */
using System;
using Android.Runtime;
 
namespace Zebra.Sdk.Printer.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MalformedFormatException']"
	[global::Android.Runtime.Register("com/zebra/sdk/printer/internal/MalformedFormatException", DoNotGenerateAcw=true)]
	public class MalformedFormatException : global::Java.Lang.Exception {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/MalformedFormatException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MalformedFormatException); }
		}

		protected MalformedFormatException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MalformedFormatException']/constructor[@name='MalformedFormatException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MalformedFormatException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When wrapping an existing Java exception, no new object is built and no Java string
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// Temporary local reference to a Java copy of the message; the finally block frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Subclass path that creates a Java peer of the runtime type. Its early return
				// still runs the finally block, so the string reference is released on this path
				// too.
				if (GetType () != typeof (MalformedFormatException)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// The local reference is only needed during the JNI calls, so it is released here
				// on both creation paths and when construction fails.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
