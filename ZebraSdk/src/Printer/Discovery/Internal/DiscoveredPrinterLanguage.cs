/*
 * Exposes a Java enum to .NET as a sealed wrapper whose static properties and methods forward to
 * the Java class through JNI. Every member follows the same path. It resolves the class through
 * class_ref, looks up a field or method ID once and keeps it in a static IntPtr, and makes the JNI
 * call. It then wraps the returned local reference as a managed object that takes ownership of it.
 * The wrapper holds no data of its own; each instance is a peer of a Java enum constant.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveredPrinterLanguage']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage", DoNotGenerateAcw=true)]
	public sealed class DiscoveredPrinterLanguage : global::Java.Lang.Enum {


		/// <summary>
		/// Holds the JNI ID of the static CPCL field. IntPtr.Zero means it has not been looked up
		/// yet, so the first read of Cpcl pays for the lookup and later reads reuse it.
		/// </summary>
		static IntPtr CPCL_jfieldId;

		[global::Android.Runtime.Register ("CPCL")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Cpcl {
			get {
				// The ID depends only on the class, so it is resolved once. The field value itself
				// is fetched again on every read rather than cached.
				if (CPCL_jfieldId == IntPtr.Zero)
					CPCL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CPCL", "Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CPCL_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// repeated reads do not pile up JNI local references.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Same lazily filled ID slot as for CPCL, here for the EPL field.
		/// </summary>
		static IntPtr EPL_jfieldId;

		[global::Android.Runtime.Register ("EPL")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Epl {
			get {
				if (EPL_jfieldId == IntPtr.Zero)
					EPL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPL", "Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EPL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Lazily filled ID slot for the UNKNOWN field, read the same way as the other constants.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Lazily filled ID slot for the ZPL field; Zpl follows the same steps as Cpcl.
		/// </summary>
		static IntPtr ZPL_jfieldId;

		[global::Android.Runtime.Register ("ZPL")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Zpl {
			get {
				if (ZPL_jfieldId == IntPtr.Zero)
					ZPL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZPL", "Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZPL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache slot for the Java class reference. FindClass fills it on the first call and
		/// returns it afterwards, so every member in this class shares one class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveredPrinterLanguage); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java enum constant. Because it is internal,
		/// managed code does not create constants itself; it gets them from the static properties,
		/// IntToEnum, ValueOf or Values.
		/// </summary>
		internal DiscoveredPrinterLanguage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_bitFieldValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveredPrinterLanguage']/method[@name='bitFieldValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bitFieldValue", "()I", "")]
		public unsafe int BitFieldValue ()
		{
			// Calls the instance method on the Java object behind Handle. The int comes back from
			// Java as it is, with no managed conversion.
			if (id_bitFieldValue == IntPtr.Zero)
				id_bitFieldValue = JNIEnv.GetMethodID (class_ref, "bitFieldValue", "()I");
			return JNIEnv.CallIntMethod (Handle, id_bitFieldValue);
		}

		static IntPtr id_getEnumSetFromBitmask_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveredPrinterLanguage']/method[@name='getEnumSetFromBitmask' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getEnumSetFromBitmask", "(I)Ljava/util/Set;", "")]
		public unsafe static global::System.Collections.Generic.ICollection<global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> GetEnumSetFromBitmask (int p0)
		{
			// The static method ID is looked up on first use and cached like the field IDs.
			if (id_getEnumSetFromBitmask_I == IntPtr.Zero)
				id_getEnumSetFromBitmask_I = JNIEnv.GetStaticMethodID (class_ref, "getEnumSetFromBitmask", "(I)Ljava/util/Set;");
			try {
				// One JValue slot on the stack carries the int argument. Stackalloc memory goes
				// away on return, so there is nothing to clean up.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// JavaSet.FromJniHandle wraps the returned java.util.Set so it can be read as an
				// ICollection of peers; the wrapper takes over the local reference.
				global::System.Collections.Generic.ICollection<global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> __ret = global::Android.Runtime.JavaSet<global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getEnumSetFromBitmask_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_intToEnum_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveredPrinterLanguage']/method[@name='intToEnum' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;", "")]
		public unsafe static global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage IntToEnum (int p0)
		{
			if (id_intToEnum_I == IntPtr.Zero)
				id_intToEnum_I = JNIEnv.GetStaticMethodID (class_ref, "intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The int goes unchanged to Java's intToEnum, and the returned reference is
				// wrapped as the matching enum peer.
				global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_intToEnum_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveredPrinterLanguage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;", "")]
		public unsafe static global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
			// The managed string is copied into a new Java string. Its local reference must be
			// freed, which the finally block does even if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveredPrinterLanguage']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;", "")]
		public unsafe static global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
			try {
				// GetArray copies the returned Java array into a managed array of this type, one
				// peer per element, and takes over the array's local reference.
				return (DiscoveredPrinterLanguage[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage));
			} finally {
			}
		}
	}
}
