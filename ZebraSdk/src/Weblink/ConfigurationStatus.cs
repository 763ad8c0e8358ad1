/*
 * Exposes four constants of a Java enum as static managed properties, and adds lookup by name and
 * a full listing. Each property resolves its Java static field ID once and caches it in a static
 * IntPtr. It then reads the field through JNI and wraps the returned reference in a managed peer.
 * Every member goes through class_ref, which keeps the Java class handle in java_class_handle.
 * ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and managed
 * type this wrapper stands for.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Weblink {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']"
	[global::Android.Runtime.Register ("com/zebra/sdk/weblink/ConfigurationStatus", DoNotGenerateAcw=true)]
	public sealed class ConfigurationStatus : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID of CONFIGURATION_FAILED, resolved on first use; IntPtr.Zero marks it as not yet
		/// looked up, so only the first read pays for GetStaticFieldID.
		/// </summary>
		static IntPtr CONFIGURATION_FAILED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']/field[@name='CONFIGURATION_FAILED']"
		[Register ("CONFIGURATION_FAILED")]
		public static global::Zebra.Sdk.Weblink.ConfigurationStatus ConfigurationFailed {
			get {
				if (CONFIGURATION_FAILED_jfieldId == IntPtr.Zero)
					CONFIGURATION_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIGURATION_FAILED", "Lcom/zebra/sdk/weblink/ConfigurationStatus;");
				// GetStaticObjectField returns a local reference; TransferLocalRef hands it to the
				// peer, which releases it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.ConfigurationStatus>(JNIEnv.GetStaticObjectField(class_ref, CONFIGURATION_FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy cache as above, for IN_PROCESS; each constant keeps its own ID field.
		/// </summary>
		static IntPtr IN_PROCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']/field[@name='IN_PROCESS']"
		[Register ("IN_PROCESS")]
		public static global::Zebra.Sdk.Weblink.ConfigurationStatus InProcess {
			get {
				if (IN_PROCESS_jfieldId == IntPtr.Zero)
					IN_PROCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IN_PROCESS", "Lcom/zebra/sdk/weblink/ConfigurationStatus;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.ConfigurationStatus>(JNIEnv.GetStaticObjectField(class_ref, IN_PROCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NOT_STARTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']/field[@name='NOT_STARTED']"
		[Register ("NOT_STARTED")]
		public static global::Zebra.Sdk.Weblink.ConfigurationStatus NotStarted {
			get {
				if (NOT_STARTED_jfieldId == IntPtr.Zero)
					NOT_STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_STARTED", "Lcom/zebra/sdk/weblink/ConfigurationStatus;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.ConfigurationStatus>(JNIEnv.GetStaticObjectField(class_ref, NOT_STARTED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SUCCESSFULLY_COMPLETED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']/field[@name='SUCCESSFULLY_COMPLETED']"
		[Register ("SUCCESSFULLY_COMPLETED")]
		public static global::Zebra.Sdk.Weblink.ConfigurationStatus SuccessfullyCompleted {
			get {
				if (SUCCESSFULLY_COMPLETED_jfieldId == IntPtr.Zero)
					SUCCESSFULLY_COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESSFULLY_COMPLETED", "Lcom/zebra/sdk/weblink/ConfigurationStatus;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.ConfigurationStatus>(JNIEnv.GetStaticObjectField(class_ref, SUCCESSFULLY_COMPLETED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by its JNI name; java_class_handle is passed by reference so the
		/// found handle is stored there and reused by every later member call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/weblink/ConfigurationStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Read by the base class to choose how calls are dispatched; it names this enum's own Java
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigurationStatus); }
		}

		/// <summary>
		/// Binds a peer to an existing Java reference; GetObject uses it when wrapping constants,
		/// and being internal it keeps code outside the assembly from building new values.
		/// </summary>
		internal ConfigurationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/weblink/ConfigurationStatus;", "")]
		public static unsafe global::Zebra.Sdk.Weblink.ConfigurationStatus ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/weblink/ConfigurationStatus;");
			// Builds a Java string for the name and passes it to the static valueOf, which needs
			// the exact Java constant name: IN_PROCESS resolves, while the managed spelling
			// InProcess does not and makes the call fail.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.ConfigurationStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs on success and on failure, so the temporary Java string is freed even when
				// valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/weblink/ConfigurationStatus;", "")]
		public static global::Zebra.Sdk.Weblink.ConfigurationStatus[] Values ()
		{
			// Calls the static values method and lets GetArray turn the Java array into managed
			// peers in declaration order, releasing the array's local reference through
			// TransferLocalRef.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/weblink/ConfigurationStatus;");
			return (global::Zebra.Sdk.Weblink.ConfigurationStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Weblink.ConfigurationStatus));
		}

	}
}
