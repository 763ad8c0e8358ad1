/*
 * Exposes a Java enum of alert destinations to C# through JNI, with one static property per
 * constant that reads the matching static field of the Java class and wraps it as a managed
 * AlertDestination. Every JNI field ID and method ID is looked up on first use and cached in a
 * static IntPtr. All of these lookups resolve against the class handle that class_ref finds once
 * and keeps in java_class_handle. Calls that take a string convert it to a Java string and release
 * that string afterwards. Every returned reference is handed to the managed wrapper with
 * TransferLocalRef, so the wrapper owns it.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Settings {

	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/settings/AlertDestination", DoNotGenerateAcw=true)]
	public sealed class AlertDestination : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for the Java BLUETOOTH constant; IntPtr.Zero means it has not been
		/// looked up yet, so the first read of Bluetooth fills it and later reads reuse it.
		/// </summary>
		static IntPtr BLUETOOTH_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("BLUETOOTH")]
		public static global::Zebra.Sdk.Settings.AlertDestination Bluetooth {
			get {
				// The zero check runs on every read, so only the first read pays for
				// GetStaticFieldID.
				if (BLUETOOTH_jfieldId == IntPtr.Zero)
					BLUETOOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLUETOOTH", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLUETOOTH_jfieldId);
				// TransferLocalRef gives the local reference from GetStaticObjectField to
				// GetObject, which takes ownership of it, so this getter deletes nothing itself.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy-caching pattern as Bluetooth; Email through Usb differ only in the Java field
		/// name they resolve, which must match the Java constant exactly or the lookup fails.
		/// </summary>
		static IntPtr EMAIL_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("EMAIL")]
		public static global::Zebra.Sdk.Settings.AlertDestination Email {
			get {
				if (EMAIL_jfieldId == IntPtr.Zero)
					EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMAIL", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HTTP_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("HTTP")]
		public static global::Zebra.Sdk.Settings.AlertDestination Http {
			get {
				if (HTTP_jfieldId == IntPtr.Zero)
					HTTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTP", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HTTP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PARALLEL_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("PARALLEL")]
		public static global::Zebra.Sdk.Settings.AlertDestination Parallel {
			get {
				if (PARALLEL_jfieldId == IntPtr.Zero)
					PARALLEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARALLEL", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PARALLEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SDK_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("SDK")]
		public static global::Zebra.Sdk.Settings.AlertDestination Sdk {
			get {
				if (SDK_jfieldId == IntPtr.Zero)
					SDK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SDK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SERIAL_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("SERIAL")]
		public static global::Zebra.Sdk.Settings.AlertDestination Serial {
			get {
				if (SERIAL_jfieldId == IntPtr.Zero)
					SERIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIAL", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERIAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SNMP_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("SNMP")]
		public static global::Zebra.Sdk.Settings.AlertDestination Snmp {
			get {
				if (SNMP_jfieldId == IntPtr.Zero)
					SNMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SNMP", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SNMP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TCP_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("TCP")]
		public static global::Zebra.Sdk.Settings.AlertDestination Tcp {
			get {
				if (TCP_jfieldId == IntPtr.Zero)
					TCP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TCP", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TCP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UDP_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("UDP")]
		public static global::Zebra.Sdk.Settings.AlertDestination Udp {
			get {
				if (UDP_jfieldId == IntPtr.Zero)
					UDP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UDP", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UDP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr USB_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("USB")]
		public static global::Zebra.Sdk.Settings.AlertDestination Usb {
			get {
				if (USB_jfieldId == IntPtr.Zero)
					USB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USB", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USB_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the Java class reference; it is passed by ref to FindClass, so the class is
		/// looked up once and later class_ref reads return the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/AlertDestination", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the same class handle that the static lookups use, so the base class resolves
		/// calls against the Java AlertDestination class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AlertDestination); }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped, as GetObject does in every property and
		/// method here; transfer says whether this wrapper takes ownership of javaReference.
		/// </summary>
		internal AlertDestination (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID for the instance getter, filled on the first read of
		/// DestinationAsSGDString.
		/// </summary>
		static IntPtr id_getDestinationAsSGDString;
		public string DestinationAsSGDString {
			[global::Android.Runtime.Register ("getDestinationAsSGDString", "()Ljava/lang/String;", "GetGetDestinationAsSGDStringHandler")]
			get {
				if (id_getDestinationAsSGDString == IntPtr.Zero)
					id_getDestinationAsSGDString = JNIEnv.GetMethodID (class_ref, "getDestinationAsSGDString", "()Ljava/lang/String;");
				// Calls through Handle, so this object must still be bound to its Java peer; the
				// Java string result becomes a C# string, and TransferLocalRef releases its local
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDestinationAsSGDString), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_createAlertDestination_Ljava_lang_String_;
		[global::Android.Runtime.Register ("createAlertDestination", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/AlertDestination;", "")]
		public static unsafe global::Zebra.Sdk.Settings.AlertDestination CreateAlertDestination (string p0)
		{
			// Static method ID resolved against class_ref, looked up only while the cache is still
			// zero.
			if (id_createAlertDestination_Ljava_lang_String_ == IntPtr.Zero)
				id_createAlertDestination_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createAlertDestination", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/AlertDestination;");
			// p0 becomes a new Java string local reference; the finally block deletes it even if
			// the Java call throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot holds the single string argument; stackalloc keeps it on the
				// stack for this call only, which is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createAlertDestination_Ljava_lang_String_, __args);
				// Ownership of the returned reference passes to the wrapper, while the argument
				// string is still released separately in finally.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/AlertDestination;", "")]
		public static unsafe global::Zebra.Sdk.Settings.AlertDestination ValueOf (string p0)
		{
			// ValueOf calls the Java enum valueOf, which looks a constant up by its exact name:
			// "TCP" yields the same constant as Tcp, and a name with no matching constant is
			// rejected on the Java side.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/AlertDestination;");
			// The string conversion and cleanup here work the same way as in
			// CreateAlertDestination.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/settings/AlertDestination;", "")]
		public static global::Zebra.Sdk.Settings.AlertDestination[] Values ()
		{
			// Cached like the other method IDs; Values takes no arguments, so no JValue buffer is
			// needed.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/settings/AlertDestination;");
			// GetArray builds a managed array whose elements are AlertDestination wrappers and
			// releases the Java array reference; the cast is needed because GetArray returns a
			// plain Array.
			return (global::Zebra.Sdk.Settings.AlertDestination[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Settings.AlertDestination));
		}

	}
}
