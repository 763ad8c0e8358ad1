/*
 * Exposes a Java enum type to C# through JNI: each static property reads one named constant from
 * the Java class, and the methods call the Java methods bitFieldValue, intToEnum, valueOf and
 * values. Every member finds the Java class through class_ref, looks up its field or method ID
 * once, stores it in a static IntPtr and reuses it later. Results come back as local JNI
 * references, which are wrapped as managed objects with TransferLocalRef so the wrapper takes over
 * each reference. No constant is held in a managed field, so every property read goes to Java
 * again.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol", DoNotGenerateAcw=true)]
	public sealed class IPAquisitionProtocol : global::Java.Lang.Enum {
		/// <summary>
		/// Field ID for the Java constant ALL; it stays zero until the All getter first runs and is
		/// shared by every read after that.
		/// </summary>
		static IntPtr ALL_jfieldId;

		[global::Android.Runtime.Register ("ALL")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol All {
			get {
				// Only the ID lookup is cached; the field itself is read on every call, so callers
				// get whatever object the Java field refers to at that moment.
				if (ALL_jfieldId == IntPtr.Zero)
					ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				// TransferLocalRef passes the local reference returned by GetStaticObjectField to
				// the wrapper, so the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses the same lazy-ID pattern as ALL, here for BOOTP; the other constant properties
		/// below follow it too and differ only in the field name.
		/// </summary>
		static IntPtr BOOTP_jfieldId;

		[global::Android.Runtime.Register ("BOOTP")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol Bootp {
			get {
				if (BOOTP_jfieldId == IntPtr.Zero)
					BOOTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOOTP", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (JNIEnv.GetStaticObjectField (class_ref, BOOTP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DHCP_jfieldId;

		[global::Android.Runtime.Register ("DHCP")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol Dhcp {
			get {
				if (DHCP_jfieldId == IntPtr.Zero)
					DHCP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DHCP", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (JNIEnv.GetStaticObjectField (class_ref, DHCP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DHCP_AND_BOOTP_jfieldId;

		[global::Android.Runtime.Register ("DHCP_AND_BOOTP")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol DhcpAndBootp {
			get {
				if (DHCP_AND_BOOTP_jfieldId == IntPtr.Zero)
					DHCP_AND_BOOTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DHCP_AND_BOOTP", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (JNIEnv.GetStaticObjectField (class_ref, DHCP_AND_BOOTP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GLEAN_jfieldId;

		[global::Android.Runtime.Register ("GLEAN")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol Glean {
			get {
				if (GLEAN_jfieldId == IntPtr.Zero)
					GLEAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GLEAN", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (JNIEnv.GetStaticObjectField (class_ref, GLEAN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RARP_jfieldId;

		[global::Android.Runtime.Register ("RARP")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol Rarp {
			get {
				if (RARP_jfieldId == IntPtr.Zero)
					RARP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RARP", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (JNIEnv.GetStaticObjectField (class_ref, RARP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STATIC_jfieldId;

		[global::Android.Runtime.Register ("STATIC")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol Static {
			get {
				if (STATIC_jfieldId == IntPtr.Zero)
					STATIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATIC", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (JNIEnv.GetStaticObjectField (class_ref, STATIC_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Slot passed by ref to JNIEnv.FindClass, so the class handle can be stored there and
		/// reused by later class_ref reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPAquisitionProtocol); }
		}

		/// <summary>
		/// Wraps an existing Java enum instance, and transfer says whether the wrapper takes
		/// ownership of javaReference; the constructor is internal, so C# callers cannot make new
		/// constants.
		/// </summary>
		internal IPAquisitionProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the Java method on this instance's Handle and returns its int result unchanged,
		/// after looking up the method ID once.
		/// </summary>
		static IntPtr id_bitFieldValue;
		[global::Android.Runtime.Register ("bitFieldValue", "()I", "")]
		public int BitFieldValue ()
		{
			if (id_bitFieldValue == IntPtr.Zero)
				id_bitFieldValue = JNIEnv.GetMethodID (class_ref, "bitFieldValue", "()I");
			return JNIEnv.CallIntMethod (Handle, id_bitFieldValue);
		}

		static IntPtr id_intToEnum_I;
		[global::Android.Runtime.Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol IntToEnum (int p0)
		{
			// p0 is passed straight to the Java static method, so the Java side decides which
			// constant, if any, matches a given int; a null Java result reaches the caller as
			// null.
			if (id_intToEnum_I == IntPtr.Zero)
				id_intToEnum_I = JNIEnv.GetStaticMethodID (class_ref, "intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
			// One stack slot is enough because the JNI signature takes a single int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (JNIEnv.CallStaticObjectMethod  (class_ref, id_intToEnum_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
			// The C# string is copied into a new Java string for the call, and the finally block
			// deletes that local reference whether Java returns or throws, so repeated calls do
			// not fill the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;", "")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
			// JNIEnv.GetArray turns the returned Java array into a managed array of
			// IPAquisitionProtocol wrappers; TransferLocalRef gives it the array reference to
			// release.
			return (global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol));
		}

	}
}
