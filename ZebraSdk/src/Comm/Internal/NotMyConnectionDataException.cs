/*
 * Wraps the Java NotMyConnectionDataException, an exception that carries a message string, so .NET
 * code can create it and catch it as a Java.Lang.Exception. Its string constructor builds the Java
 * peer through JNI and frees the temporary message reference however creation ends.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='NotMyConnectionDataException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/NotMyConnectionDataException", DoNotGenerateAcw=true)]
	public class NotMyConnectionDataException : global::Java.Lang.Exception {
		/// <summary>
		/// Cached Java class handle, kept apart from the one the base exception wrapper holds;
		/// class_ref fills it on first access.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/NotMyConnectionDataException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotMyConnectionDataException); }
		}

		protected NotMyConnectionDataException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='NotMyConnectionDataException']/constructor[@name='NotMyConnectionDataException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		unsafe public NotMyConnectionDataException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a local Java string reference. The finally block frees it on
			// every path, including the early return for subclasses and any exception during
			// creation.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass is created through its own Java type; this exact type uses
				// the cached (String) constructor ID instead.
				if (GetType () != typeof (NotMyConnectionDataException)) {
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
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
