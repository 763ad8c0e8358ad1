/*
 * Wraps three constants of a Java enum as static managed properties and offers three static
 * lookups. Callers can look up by integer through the Java lookupInt method, by name through
 * valueOf, or get the full list through values. Field and method IDs are resolved on first use and
 * kept in static IntPtr fields. Every JNI call goes through class_ref, which holds the class
 * handle in java_class_handle. Results come back as local references that GetObject or GetArray
 * take over and wrap in managed peers.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Weblink {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkAddressStrategy']"
	[global::Android.Runtime.Register ("com/zebra/sdk/weblink/WeblinkAddressStrategy", DoNotGenerateAcw=true)]
	public sealed class WeblinkAddressStrategy : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID of AUTO_SELECT; stays IntPtr.Zero until the property is first read.
		/// </summary>
		static IntPtr AUTO_SELECT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkAddressStrategy']/field[@name='AUTO_SELECT']"
		[Register ("AUTO_SELECT")]
		public static global::Zebra.Sdk.Weblink.WeblinkAddressStrategy AutoSelect {
			get {
				if (AUTO_SELECT_jfieldId == IntPtr.Zero)
					AUTO_SELECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTO_SELECT", "Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;");
				// The peer takes ownership of the local reference returned by the field read, so
				// the getter leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkAddressStrategy>(JNIEnv.GetStaticObjectField(class_ref, AUTO_SELECT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for FORCE_CONNECTION_1, filled on first access like the others.
		/// </summary>
		static IntPtr FORCE_CONNECTION_1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkAddressStrategy']/field[@name='FORCE_CONNECTION_1']"
		[Register ("FORCE_CONNECTION_1")]
		public static global::Zebra.Sdk.Weblink.WeblinkAddressStrategy ForceConnection1 {
			get {
				if (FORCE_CONNECTION_1_jfieldId == IntPtr.Zero)
					FORCE_CONNECTION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORCE_CONNECTION_1", "Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkAddressStrategy>(JNIEnv.GetStaticObjectField(class_ref, FORCE_CONNECTION_1_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FORCE_CONNECTION_2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkAddressStrategy']/field[@name='FORCE_CONNECTION_2']"
		[Register ("FORCE_CONNECTION_2")]
		public static global::Zebra.Sdk.Weblink.WeblinkAddressStrategy ForceConnection2 {
			get {
				if (FORCE_CONNECTION_2_jfieldId == IntPtr.Zero)
					FORCE_CONNECTION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORCE_CONNECTION_2", "Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkAddressStrategy>(JNIEnv.GetStaticObjectField(class_ref, FORCE_CONNECTION_2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once and keeps the handle in java_class_handle; all field and
		/// method lookups in this type pass through here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/weblink/WeblinkAddressStrategy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WeblinkAddressStrategy); }
		}

		/// <summary>
		/// Used by GetObject to wrap a Java constant that already exists; internal, so callers
		/// outside the assembly cannot make new values.
		/// </summary>
		internal WeblinkAddressStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_lookupInt_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkAddressStrategy']/method[@name='lookupInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("lookupInt", "(I)Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;", "")]
		public static unsafe global::Zebra.Sdk.Weblink.WeblinkAddressStrategy LookupInt (int p0)
		{
			// Resolves the static lookupInt method once, then passes the integer straight through
			// as a JValue; unlike ValueOf there is no temporary Java object to free, so no
			// try/finally is needed.
			if (id_lookupInt_I == IntPtr.Zero)
				id_lookupInt_I = JNIEnv.GetStaticMethodID (class_ref, "lookupInt", "(I)Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Whatever constant lookupInt selects for the integer comes back as a local reference
			// that GetObject wraps; the mapping from integers to constants is done by the Java
			// method, not here.
			var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkAddressStrategy> (JNIEnv.CallStaticObjectMethod  (class_ref, id_lookupInt_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkAddressStrategy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;", "")]
		public static unsafe global::Zebra.Sdk.Weblink.WeblinkAddressStrategy ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;");
			// The name must match a Java constant exactly, so FORCE_CONNECTION_1 resolves but
			// ForceConnection1 does not, and that failure surfaces as an exception from the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkAddressStrategy> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Deletes the temporary Java string whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkAddressStrategy']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;", "")]
		public static global::Zebra.Sdk.Weblink.WeblinkAddressStrategy[] Values ()
		{
			// Fetches the Java values array and converts each element into a managed peer, keeping
			// the Java declaration order.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;");
			return (global::Zebra.Sdk.Weblink.WeblinkAddressStrategy[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Weblink.WeblinkAddressStrategy));
		}

	}
}
