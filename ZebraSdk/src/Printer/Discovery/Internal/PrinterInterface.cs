/*
 * Exposes a second Java enum to C# over JNI in the same way as PrinterError: static properties
 * read the Java enum constants, and methods forward to the Java methods of the same names. Each
 * member resolves the class through class_ref, caches its field or method ID in a static IntPtr on
 * first use, and hands returned local references to wrappers with TransferLocalRef. Unlike
 * PrinterError, its bitmask and integer conversions take a single int, and it has no Segment
 * method.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterInterface", DoNotGenerateAcw=true)]
	public sealed class PrinterInterface : global::Java.Lang.Enum, global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Cached field ID for BATTERY, zero until the first read of Battery. Each constant
		/// property here keeps its own ID, so adding a constant takes a new field, the matching
		/// Java name and the PrinterInterface descriptor.
		/// </summary>
		static IntPtr BATTERY_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/field[@name='BATTERY']"
		[global::Android.Runtime.Register ("BATTERY")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Battery {
			get {
				// The descriptor must name this enum type, because the BATTERY field is declared
				// as PrinterInterface. Copying a getter from PrinterError without changing its
				// descriptor would not match the field.
				if (BATTERY_jfieldId == IntPtr.Zero)
					BATTERY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BATTERY", "Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
				// The constant is fetched from Java on each read and passed to GetObject, which
				// takes ownership of the returned local reference; only the field ID is kept
				// between reads.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.GetStaticObjectField (class_ref, BATTERY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BLUETOOTH_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/field[@name='BLUETOOTH']"
		[global::Android.Runtime.Register ("BLUETOOTH")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Bluetooth {
			get {
				if (BLUETOOTH_jfieldId == IntPtr.Zero)
					BLUETOOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLUETOOTH", "Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.GetStaticObjectField (class_ref, BLUETOOTH_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EXTERNAL_WIRED_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/field[@name='EXTERNAL_WIRED']"
		[global::Android.Runtime.Register ("EXTERNAL_WIRED")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface ExternalWired {
			get {
				if (EXTERNAL_WIRED_jfieldId == IntPtr.Zero)
					EXTERNAL_WIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTERNAL_WIRED", "Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.GetStaticObjectField (class_ref, EXTERNAL_WIRED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INTERNAL_WIRED_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/field[@name='INTERNAL_WIRED']"
		[global::Android.Runtime.Register ("INTERNAL_WIRED")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface InternalWired {
			get {
				if (INTERNAL_WIRED_jfieldId == IntPtr.Zero)
					INTERNAL_WIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_WIRED", "Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.GetStaticObjectField (class_ref, INTERNAL_WIRED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PARALLEL_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/field[@name='PARALLEL']"
		[global::Android.Runtime.Register ("PARALLEL")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Parallel {
			get {
				if (PARALLEL_jfieldId == IntPtr.Zero)
					PARALLEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARALLEL", "Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.GetStaticObjectField (class_ref, PARALLEL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// C# property names are the Java names in Pascal case, so SD_CARD becomes SdCard. The
		/// Register attribute and GetStaticFieldID both still use the Java spelling, which is the
		/// one that must match.
		/// </summary>
		static IntPtr SD_CARD_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/field[@name='SD_CARD']"
		[global::Android.Runtime.Register ("SD_CARD")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface SdCard {
			get {
				if (SD_CARD_jfieldId == IntPtr.Zero)
					SD_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SD_CARD", "Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.GetStaticObjectField (class_ref, SD_CARD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SERIAL_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/field[@name='SERIAL']"
		[global::Android.Runtime.Register ("SERIAL")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Serial {
			get {
				if (SERIAL_jfieldId == IntPtr.Zero)
					SERIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIAL", "Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.GetStaticObjectField (class_ref, SERIAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/field[@name='UNKNOWN']"
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr USB_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/field[@name='USB']"
		[global::Android.Runtime.Register ("USB")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Usb {
			get {
				if (USB_jfieldId == IntPtr.Zero)
					USB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USB", "Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.GetStaticObjectField (class_ref, USB_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WIRELESS_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/field[@name='WIRELESS']"
		[global::Android.Runtime.Register ("WIRELESS")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Wireless {
			get {
				if (WIRELESS_jfieldId == IntPtr.Zero)
					WIRELESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WIRELESS", "Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.GetStaticObjectField (class_ref, WIRELESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Separate from PrinterError's handle: each enum class caches its own, which FindClass
		/// fills in on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// All IDs below are looked up in this class, so the string must be the same Java class
		/// named in the Register attribute on the type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/PrinterInterface", ref java_class_handle); }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds, paired with
		/// ThresholdType's managed type below; both refer to PrinterInterface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterInterface); }
		}

		/// <summary>
		/// Used by GetObject, JavaSet and GetArray to wrap enum objects that JNI returns. transfer
		/// says whether the new wrapper owns the reference it is given.
		/// </summary>
		internal PrinterInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_bitFieldValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/method[@name='bitFieldValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bitFieldValue", "()I", "")]
		public int BitFieldValue ()
		{
			if (id_bitFieldValue == IntPtr.Zero)
				id_bitFieldValue = JNIEnv.GetMethodID (class_ref, "bitFieldValue", "()I");
			// Runs on this wrapper's Handle, so Usb.BitFieldValue() asks the USB constant for its
			// own value.
			return JNIEnv.CallIntMethod (Handle, id_bitFieldValue);
		}

		/// <summary>
		/// The (I) descriptor means one Java int, so this overload has a single parameter, unlike
		/// the two-int version on PrinterError.
		/// </summary>
		static IntPtr id_getEnumSetFromBitmask_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/method[@name='getEnumSetFromBitmask' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getEnumSetFromBitmask", "(I)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> GetEnumSetFromBitmask (int p0)
		{
			if (id_getEnumSetFromBitmask_I == IntPtr.Zero)
				id_getEnumSetFromBitmask_I = JNIEnv.GetStaticMethodID (class_ref, "getEnumSetFromBitmask", "(I)Ljava/util/Set;");
			try {
				// A one-slot JValue array on the stack carries p0 to Java and is freed when the
				// method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java set is wrapped as a JavaSet and exposed as ICollection.
				// TransferLocalRef gives that wrapper the local reference, and its elements are
				// read as PrinterInterface wrappers.
				return global::Android.Runtime.JavaSet<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getEnumSetFromBitmask_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static intToEnum method, which takes one int and returns one constant
		/// of this enum type.
		/// </summary>
		static IntPtr id_intToEnum_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/method[@name='intToEnum' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface IntToEnum (int p0)
		{
			if (id_intToEnum_I == IntPtr.Zero)
				id_intToEnum_I = JNIEnv.GetStaticMethodID (class_ref, "intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned object is wrapped by GetObject, which takes over its local
				// reference like the constant getters.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.CallStaticObjectMethod  (class_ref, id_intToEnum_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
			// The Java string built here is the one local reference this method owns itself, so it
			// is kept in native_p0 for deletion in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Enum.valueOf needs the Java constant name, so "USB" yields the Usb constant and
				// "Usb" does not match.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both return and throw, so the string's local reference never outlives
				// the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the static values method, which returns every constant in declaration order
		/// as a Java array.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;", "")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;");
			// GetArray builds a managed PrinterInterface array from the Java array and takes its
			// local reference under TransferLocalRef. The cast is needed because GetArray returns
			// a plain Array.
			return (global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface));
		}

	}
}
