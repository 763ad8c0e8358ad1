/*
 * Exposes a Java enum of printer media kinds to .NET through JNI. Each static property and method
 * looks up a JNI field or method ID on first use, caches it in a static IntPtr, calls into the
 * Java class, and wraps the returned local reference as a managed object. All lookups resolve the
 * class through class_ref, so the Java class must be loadable before any member is used. Value and
 * IntToEnum convert between a constant and its int code on the Java side, while ValueOf and Values
 * are the usual Java enum lookups by name and for all constants.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterMediaType", DoNotGenerateAcw=true)]
	public sealed partial class PrinterMediaType : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for BLACK_MARK; IntPtr.Zero means it has not been looked up yet. It
		/// is filled on the first read of BlackMark and reused on every later read.
		/// </summary>
		static IntPtr BLACK_MARK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/field[@name='BLACK_MARK']"
		[Register ("BLACK_MARK")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType BlackMark {
			get {
				// The check is not locked, so two threads may both perform the lookup; each stores
				// the ID of the same field.
				if (BLACK_MARK_jfieldId == IntPtr.Zero)
					BLACK_MARK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLACK_MARK", "Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;");
				// GetStaticObjectField returns a new local reference, and TransferLocalRef lets
				// GetObject take ownership of it, so the local reference is not left behind. Each
				// read goes back to Java rather than holding a managed copy.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (JNIEnv.GetStaticObjectField (class_ref, BLACK_MARK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for CONTINUOUS, filled the same way as BLACK_MARK_jfieldId on the first
		/// read of Continuous.
		/// </summary>
		static IntPtr CONTINUOUS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/field[@name='CONTINUOUS']"
		[Register ("CONTINUOUS")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType Continuous {
			get {
				if (CONTINUOUS_jfieldId == IntPtr.Zero)
					CONTINUOUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTINUOUS", "Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (JNIEnv.GetStaticObjectField (class_ref, CONTINUOUS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for GAP; zero until Gap is first read.
		/// </summary>
		static IntPtr GAP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/field[@name='GAP']"
		[Register ("GAP")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType Gap {
			get {
				if (GAP_jfieldId == IntPtr.Zero)
					GAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GAP", "Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (JNIEnv.GetStaticObjectField (class_ref, GAP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass fills on first use. `new` hides the
		/// base class's member of the same name, so lookups here resolve this enum class and not
		/// Java.Lang.Enum.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/PrinterMediaType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this object corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterMediaType); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer decides whether this wrapper takes
		/// over the given reference.
		/// </summary>
		internal PrinterMediaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached static method ID for intToEnum(int), zero until the first call to IntToEnum.
		/// </summary>
		static IntPtr id_intToEnum_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/method[@name='intToEnum' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType IntToEnum (int p0)
		{
			if (id_intToEnum_I == IntPtr.Zero)
				id_intToEnum_I = JNIEnv.GetStaticMethodID (class_ref, "intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;");
			// A single JValue on the stack carries the int argument without a heap allocation, and
			// it is released when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_intToEnum_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_value;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()I", "")]
		public int Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			// This is an instance call on this object's Handle, so the wrapper must still hold a
			// live Java reference. class_ref is used only to resolve the method ID.
			return JNIEnv.CallIntMethod (base.Handle, id_value);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;");
			// The .NET string is turned into a new Java string local reference. The finally block
			// deletes it even if the Java call throws, so repeated calls do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;", "")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;");
			// GetArray converts the returned Java array reference into a managed
			// PrinterMediaType[]. TransferLocalRef passes ownership of that reference to the
			// conversion.
			return (global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType));
		}

	}
}
