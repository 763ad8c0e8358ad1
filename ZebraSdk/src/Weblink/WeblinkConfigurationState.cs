/*
 * Wraps six constants of a Java enum as static managed properties. It also adds GetIndex, which
 * asks Java for an integer tied to a given constant, plus lookup by name and a full listing. Each
 * property resolves its static field ID on first access, caches it, and wraps the field's value in
 * a managed peer. Every JNI call goes through class_ref and its cached class handle. The Java
 * field names here match the managed property names exactly, so ValueOf takes the same spelling,
 * for example ConnectToPrinter.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Weblink {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationState']"
	[global::Android.Runtime.Register ("com/zebra/sdk/weblink/WeblinkConfigurationState", DoNotGenerateAcw=true)]
	public sealed class WeblinkConfigurationState : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID of ConfigureWeblink; zero until the first read resolves it, after which every
		/// read reuses it.
		/// </summary>
		static IntPtr ConfigureWeblink_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationState']/field[@name='ConfigureWeblink']"
		[Register ("ConfigureWeblink")]
		public static global::Zebra.Sdk.Weblink.WeblinkConfigurationState ConfigureWeblink {
			get {
				if (ConfigureWeblink_jfieldId == IntPtr.Zero)
					ConfigureWeblink_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConfigureWeblink", "Lcom/zebra/sdk/weblink/WeblinkConfigurationState;");
				// The returned local reference is handed to the peer with TransferLocalRef, so
				// nothing is left to delete here.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationState>(JNIEnv.GetStaticObjectField(class_ref, ConfigureWeblink_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy field-ID cache, for ConnectToPrinter.
		/// </summary>
		static IntPtr ConnectToPrinter_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationState']/field[@name='ConnectToPrinter']"
		[Register ("ConnectToPrinter")]
		public static global::Zebra.Sdk.Weblink.WeblinkConfigurationState ConnectToPrinter {
			get {
				if (ConnectToPrinter_jfieldId == IntPtr.Zero)
					ConnectToPrinter_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConnectToPrinter", "Lcom/zebra/sdk/weblink/WeblinkConfigurationState;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationState>(JNIEnv.GetStaticObjectField(class_ref, ConnectToPrinter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Despite reading like a method name, GetSettings is a constant property backed by this
		/// cached field ID.
		/// </summary>
		static IntPtr GetSettings_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationState']/field[@name='GetSettings']"
		[Register ("GetSettings")]
		public static global::Zebra.Sdk.Weblink.WeblinkConfigurationState GetSettings {
			get {
				if (GetSettings_jfieldId == IntPtr.Zero)
					GetSettings_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GetSettings", "Lcom/zebra/sdk/weblink/WeblinkConfigurationState;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationState>(JNIEnv.GetStaticObjectField(class_ref, GetSettings_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily resolved field ID for ReconnectToPrinter.
		/// </summary>
		static IntPtr ReconnectToPrinter_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationState']/field[@name='ReconnectToPrinter']"
		[Register ("ReconnectToPrinter")]
		public static global::Zebra.Sdk.Weblink.WeblinkConfigurationState ReconnectToPrinter {
			get {
				if (ReconnectToPrinter_jfieldId == IntPtr.Zero)
					ReconnectToPrinter_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ReconnectToPrinter", "Lcom/zebra/sdk/weblink/WeblinkConfigurationState;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationState>(JNIEnv.GetStaticObjectField(class_ref, ReconnectToPrinter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily resolved field ID for RestartPrinter.
		/// </summary>
		static IntPtr RestartPrinter_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationState']/field[@name='RestartPrinter']"
		[Register ("RestartPrinter")]
		public static global::Zebra.Sdk.Weblink.WeblinkConfigurationState RestartPrinter {
			get {
				if (RestartPrinter_jfieldId == IntPtr.Zero)
					RestartPrinter_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RestartPrinter", "Lcom/zebra/sdk/weblink/WeblinkConfigurationState;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationState>(JNIEnv.GetStaticObjectField(class_ref, RestartPrinter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily resolved field ID for VerifyWeblinkConnection.
		/// </summary>
		static IntPtr VerifyWeblinkConnection_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationState']/field[@name='VerifyWeblinkConnection']"
		[Register ("VerifyWeblinkConnection")]
		public static global::Zebra.Sdk.Weblink.WeblinkConfigurationState VerifyWeblinkConnection {
			get {
				if (VerifyWeblinkConnection_jfieldId == IntPtr.Zero)
					VerifyWeblinkConnection_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VerifyWeblinkConnection", "Lcom/zebra/sdk/weblink/WeblinkConfigurationState;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationState>(JNIEnv.GetStaticObjectField(class_ref, VerifyWeblinkConnection_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Finds the Java class by JNI name and stores the handle in java_class_handle
				// through the ref argument, so the search happens once.
				return JNIEnv.FindClass ("com/zebra/sdk/weblink/WeblinkConfigurationState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base class the Java class this wrapper maps to, used when deciding between
		/// virtual and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WeblinkConfigurationState); }
		}

		/// <summary>
		/// Wraps an existing Java reference; GetObject calls it when a constant needs a peer, and
		/// internal access keeps code outside the assembly from making new values.
		/// </summary>
		internal WeblinkConfigurationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getIndex_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationState']/method[@name='getIndex' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.weblink.WeblinkConfigurationState']]"
		[Register ("getIndex", "(Lcom/zebra/sdk/weblink/WeblinkConfigurationState;)I", "")]
		public static unsafe int GetIndex (global::Zebra.Sdk.Weblink.WeblinkConfigurationState p0)
		{
			// Resolves the static getIndex method once; it takes a constant and returns an int
			// computed on the Java side, which this wrapper passes back without interpreting it.
			if (id_getIndex_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ == IntPtr.Zero)
				id_getIndex_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ = JNIEnv.GetStaticMethodID (class_ref, "getIndex", "(Lcom/zebra/sdk/weblink/WeblinkConfigurationState;)I");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the peer's Java handle, so p0 must stay a live wrapper for the
			// whole call.
			__args [0] = new JValue (p0);
			int __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_getIndex_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_, __args);
			// Keeps p0 reachable until after the call; without it the garbage collector could
			// finalize the peer and release its handle while Java is still using it.
			GC.KeepAlive (p0);
			return __rm;
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/weblink/WeblinkConfigurationState;", "")]
		public static unsafe global::Zebra.Sdk.Weblink.WeblinkConfigurationState ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/weblink/WeblinkConfigurationState;");
			// Creates the Java string for the name; the exact Java spelling is needed, so
			// RestartPrinter resolves while RESTART_PRINTER does not.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Frees the temporary string in every outcome, including a thrown valueOf.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/weblink/WeblinkConfigurationState;", "")]
		public static global::Zebra.Sdk.Weblink.WeblinkConfigurationState[] Values ()
		{
			// Calls values and converts the Java array to a managed array of peers, in the order
			// the Java enum declares them, releasing the array reference afterwards.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/weblink/WeblinkConfigurationState;");
			return (global::Zebra.Sdk.Weblink.WeblinkConfigurationState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Weblink.WeblinkConfigurationState));
		}

	}
}
