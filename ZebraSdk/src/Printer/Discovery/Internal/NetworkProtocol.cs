/*
 * Wraps a Java enum as a sealed managed class whose ten constants are exposed as static
 * properties. Each property reads the Java static field on every access and wraps the result in a
 * managed peer. Field and method IDs are resolved on first use and cached in static fields, all
 * keyed to the handle from class_ref. Besides the constants, the class forwards an instance call
 * for a constant's bit value and static calls that turn an int, a bitmask or a name into
 * constants, or list them all. The only constructor is internal and wraps existing Java objects,
 * so code outside the assembly cannot construct values.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Zebra.Sdk.Printer.Discovery.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/NetworkProtocol", DoNotGenerateAcw=true)]
	public sealed class NetworkProtocol : global::Java.Lang.Enum {

		/// <summary>
		/// One cached JNI field ID per constant; each stays zero until its property is first read
		/// and is shared by all callers afterwards.
		/// </summary>
		static IntPtr FTP_jfieldId;
		static IntPtr HTTP_jfieldId;
		static IntPtr LPD_jfieldId;
		static IntPtr NONE_jfieldId;
		static IntPtr POP3_jfieldId;
		static IntPtr SMTP_jfieldId;
		static IntPtr SNMP_jfieldId;
		static IntPtr TCP_RAW_jfieldId;
		static IntPtr TELNET_jfieldId;
		static IntPtr UDP_RAW_jfieldId;

		/// <summary>
		/// Class handle filled in by the first read of class_ref. Every field and method lookup
		/// below depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the inherited class_ref so lookups bind to this enum's Java class instead of
		/// java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/NetworkProtocol", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this enum as the Java class that bounds the binding; a sealed type has no
		/// managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkProtocol); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/field[@name='FTP']"
		[Register ("FTP")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Ftp {
			// Resolves the FTP field ID once, then reads the static field on every call. GetObject
			// with TransferLocalRef takes ownership of the returned local reference, so the getter
			// does not leak it.
			get {
				if (FTP_jfieldId == IntPtr.Zero)
					FTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FTP", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.GetStaticObjectField (class_ref, FTP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/field[@name='HTTP']"
		[Register ("HTTP")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Http {
			// Same lazy lookup as Ftp. Only the field name differs, and the signature must name
			// this enum type for the lookup to match.
			get {
				if (HTTP_jfieldId == IntPtr.Zero)
					HTTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTP", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.GetStaticObjectField (class_ref, HTTP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/field[@name='LPD']"
		[Register ("LPD")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Lpd {
			// If GetStaticFieldID throws, the assignment never happens and the ID stays zero, so
			// the next read tries the lookup again.
			get {
				if (LPD_jfieldId == IntPtr.Zero)
					LPD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LPD", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.GetStaticObjectField (class_ref, LPD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol None {
			// NONE is read like any other constant; nothing here treats it specially or maps it to
			// a managed null.
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/field[@name='POP3']"
		[Register ("POP3")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Pop3 {
			// No managed value is cached, only the field ID, so each read makes a fresh JNI call.
			get {
				if (POP3_jfieldId == IntPtr.Zero)
					POP3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POP3", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.GetStaticObjectField (class_ref, POP3_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/field[@name='SMTP']"
		[Register ("SMTP")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Smtp {
			// The returned peer wraps the Java constant itself, not a copy of its value.
			get {
				if (SMTP_jfieldId == IntPtr.Zero)
					SMTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMTP", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.GetStaticObjectField (class_ref, SMTP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/field[@name='SNMP']"
		[Register ("SNMP")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Snmp {
			// Shares class_ref with every other getter, so the first getter used also resolves the
			// class handle.
			get {
				if (SNMP_jfieldId == IntPtr.Zero)
					SNMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SNMP", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.GetStaticObjectField (class_ref, SNMP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/field[@name='TCP_RAW']"
		[Register ("TCP_RAW")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol TcpRaw {
			// The managed name TcpRaw maps to the Java field TCP_RAW through the Register
			// attribute and the lookup string.
			get {
				if (TCP_RAW_jfieldId == IntPtr.Zero)
					TCP_RAW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TCP_RAW", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.GetStaticObjectField (class_ref, TCP_RAW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/field[@name='TELNET']"
		[Register ("TELNET")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Telnet {
			// A field ID cached here is valid only for this class, which is why every lookup
			// passes class_ref.
			get {
				if (TELNET_jfieldId == IntPtr.Zero)
					TELNET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TELNET", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.GetStaticObjectField (class_ref, TELNET_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/field[@name='UDP_RAW']"
		[Register ("UDP_RAW")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol UdpRaw {
			// Last of the ten constants; values() below returns them as an array instead of one by
			// one.
			get {
				if (UDP_RAW_jfieldId == IntPtr.Zero)
					UDP_RAW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UDP_RAW", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.GetStaticObjectField (class_ref, UDP_RAW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The runtime calls this when it wraps a Java enum constant; transfer says whether the
		/// peer owns the handle.
		/// </summary>
		internal NetworkProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for the instance method bitFieldValue, resolved on the first call.
		/// </summary>
		static IntPtr id_bitFieldValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/method[@name='bitFieldValue' and count(parameter)=0]"
		[Register ("bitFieldValue", "()I", "")]
		public int BitFieldValue ()
		{
			if (id_bitFieldValue == IntPtr.Zero)
				id_bitFieldValue = JNIEnv.GetMethodID (class_ref, "bitFieldValue", "()I");
			// An instance call on this constant's handle; the int comes straight back from Java
			// with no managed mapping.
			return JNIEnv.CallIntMethod (Handle, id_bitFieldValue);
		}

		static IntPtr id_getEnumSetFromBitmask_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/method[@name='getEnumSetFromBitmask' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEnumSetFromBitmask", "(I)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> GetEnumSetFromBitmask (int p0)
		{
			// A static Java method, so the ID comes from GetStaticMethodID and the call goes to
			// class_ref, not an instance handle.
			if (id_getEnumSetFromBitmask_I == IntPtr.Zero)
				id_getEnumSetFromBitmask_I = JNIEnv.GetStaticMethodID (class_ref, "getEnumSetFromBitmask", "(I)Ljava/util/Set;");
			JValue* __args = stackalloc JValue [1];
			// The bitmask is passed unchanged as a JNI int; every bit pattern, including zero and
			// negatives, reaches Java as is.
			__args [0] = new JValue (p0);
			// The returned java.util.Set is wrapped as a JavaSet, which takes ownership of the
			// local reference and presents it as an ICollection.
			return global::Android.Runtime.JavaSet<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getEnumSetFromBitmask_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_intToEnum_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/method[@name='intToEnum' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol IntToEnum (int p0)
		{
			// Static lookup cached after the first call, like the other static methods here.
			if (id_intToEnum_I == IntPtr.Zero)
				id_intToEnum_I = JNIEnv.GetStaticMethodID (class_ref, "intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject returns null if the Java call returns a null reference, so callers should
			// expect a possibly null result.
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.CallStaticObjectMethod  (class_ref, id_intToEnum_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
			// The name is copied into a new Java string whose local reference belongs to this
			// method. A null name gives a zero handle, and Java's valueOf rejects it with an
			// exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try block ensures the string reference is released even when valueOf throws, for
			// example on a name that matches no constant.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is stored before return so that the finally block runs after the peer
				// is fully wrapped.
				global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes only the argument string; the returned constant's reference was already
				// handed to GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='NetworkProtocol']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;", "")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
			// Java's values() returns a new array on each call. GetArray copies its elements into
			// a managed array of peers and frees the local array reference.
			return (global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol));
		}

	}
}
