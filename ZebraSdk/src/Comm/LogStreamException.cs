/*
 * Exposes the Java LogStreamException to managed code as a ConnectionException subtype that can be
 * built from a message string. Its constructor creates the Java peer through JNI. It builds either
 * the exact Java class or the Java type of a managed subclass, depending on the runtime type.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm {

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/LogStreamException", DoNotGenerateAcw=true)]
	public class LogStreamException : global::Zebra.Sdk.Comm.ConnectionException {

		internal static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass with ref stores the found class in java_class_handle, so later reads
				// reuse it instead of searching again.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/LogStreamException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LogStreamException); }
		}

		protected LogStreamException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='LogStreamException']/constructor[@name='LogStreamException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe LogStreamException (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given a zero handle, so this is zero unless a peer is already attached,
			// and in that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, creation goes by its runtime type and the signature, so
				// Java builds that subclass's peer rather than a plain LogStreamException.
				if (GetType () != typeof (LogStreamException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

		        if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
		            id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Runs even when creation throws, so the Java string's local reference is always
				// released before the constructor returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
