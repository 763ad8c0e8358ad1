/*
 * Exposes a Java enum to C# through JNI: each static property reads one enum constant from the
 * Java class, and each method forwards its call to the Java method of the same name. Every member
 * resolves the Java class through class_ref. It then resolves its own field or method ID on first
 * use and caches it in a static IntPtr that starts at zero, so only the first call pays for the
 * lookup. References that JNI returns are handed to wrapper objects with TransferLocalRef. The one
 * reference created here, the string in ValueOf, is deleted in a finally block.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterError", DoNotGenerateAcw=true)]
	public sealed class PrinterError : global::Java.Lang.Enum, global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Cached JNI field ID for the BASIC_FORCED constant, where IntPtr.Zero means not yet
		/// resolved. Each constant below keeps its own such field and repeats the same getter
		/// pattern. A new constant therefore needs a new ID field, a Register name that matches the
		/// Java field, and the same type descriptor string.
		/// </summary>
		static IntPtr BASIC_FORCED_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='BASIC_FORCED']"
		[global::Android.Runtime.Register ("BASIC_FORCED")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError BasicForced {
			get {
				// The lookup runs only on the first read and needs the exact Java field name plus
				// the JNI descriptor of the field's type, here the enum class itself in L...;
				// form. A wrong name or descriptor fails at run time on that first read, not at
				// build time.
				if (BASIC_FORCED_jfieldId == IntPtr.Zero)
					BASIC_FORCED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BASIC_FORCED", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				// GetStaticObjectField returns a new local reference to the constant, and
				// TransferLocalRef hands that reference to the wrapper that GetObject returns, so
				// it must not also be deleted here.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, BASIC_FORCED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BASIC_RUNTIME_ERROR_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='BASIC_RUNTIME_ERROR']"
		[global::Android.Runtime.Register ("BASIC_RUNTIME_ERROR")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError BasicRuntimeError {
			get {
				if (BASIC_RUNTIME_ERROR_jfieldId == IntPtr.Zero)
					BASIC_RUNTIME_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BASIC_RUNTIME_ERROR", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				// Only the field ID is cached: the constant itself is fetched from Java again on
				// every read of this property, as in each getter here.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, BASIC_RUNTIME_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HEAD_OPEN_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='HEAD_OPEN']"
		[global::Android.Runtime.Register ("HEAD_OPEN")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError HeadOpen {
			get {
				if (HEAD_OPEN_jfieldId == IntPtr.Zero)
					HEAD_OPEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEAD_OPEN", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, HEAD_OPEN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INVALID_HEAD_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='INVALID_HEAD']"
		[global::Android.Runtime.Register ("INVALID_HEAD")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError InvalidHead {
			get {
				if (INVALID_HEAD_jfieldId == IntPtr.Zero)
					INVALID_HEAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_HEAD", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, INVALID_HEAD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MEDIA_OUT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='MEDIA_OUT']"
		[global::Android.Runtime.Register ("MEDIA_OUT")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError MediaOut {
			get {
				if (MEDIA_OUT_jfieldId == IntPtr.Zero)
					MEDIA_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEDIA_OUT", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, MEDIA_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MOTOR_OVERTEMP_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='MOTOR_OVERTEMP']"
		[global::Android.Runtime.Register ("MOTOR_OVERTEMP")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError MotorOvertemp {
			get {
				if (MOTOR_OVERTEMP_jfieldId == IntPtr.Zero)
					MOTOR_OVERTEMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOTOR_OVERTEMP", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, MOTOR_OVERTEMP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NONE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='NONE']"
		[global::Android.Runtime.Register ("NONE")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PAPER_FEED_ERROR_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='PAPER_FEED_ERROR']"
		[global::Android.Runtime.Register ("PAPER_FEED_ERROR")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError PaperFeedError {
			get {
				if (PAPER_FEED_ERROR_jfieldId == IntPtr.Zero)
					PAPER_FEED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAPER_FEED_ERROR", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, PAPER_FEED_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PAUSED_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='PAUSED']"
		[global::Android.Runtime.Register ("PAUSED")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError Paused {
			get {
				if (PAUSED_jfieldId == IntPtr.Zero)
					PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAUSED", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, PAUSED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PRINTHEAD_SHUTDOWN_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='PRINTHEAD_SHUTDOWN']"
		[global::Android.Runtime.Register ("PRINTHEAD_SHUTDOWN")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError PrintheadShutdown {
			get {
				if (PRINTHEAD_SHUTDOWN_jfieldId == IntPtr.Zero)
					PRINTHEAD_SHUTDOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTHEAD_SHUTDOWN", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, PRINTHEAD_SHUTDOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RIBBON_OUT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='RIBBON_OUT']"
		[global::Android.Runtime.Register ("RIBBON_OUT")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError RibbonOut {
			get {
				if (RIBBON_OUT_jfieldId == IntPtr.Zero)
					RIBBON_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIBBON_OUT", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, RIBBON_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr THERMISTOR_FAULT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/field[@name='THERMISTOR_FAULT']"
		[global::Android.Runtime.Register ("THERMISTOR_FAULT")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError ThermistorFault {
			get {
				if (THERMISTOR_FAULT_jfieldId == IntPtr.Zero)
					THERMISTOR_FAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THERMISTOR_FAULT", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.GetStaticObjectField (class_ref, THERMISTOR_FAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled in by JNIEnv.FindClass, which takes it by ref so the class is found once and the
		/// same handle is reused by every later class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID in this class is resolved against this class, so the name here
		/// must stay the same as the Java class in the Register attribute on the type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/PrinterError", ref java_class_handle); }
		}

		/// <summary>
		/// The Java.Lang.Object base reads ThresholdClass and ThresholdType to learn which Java
		/// class and managed type this wrapper is bound to. Both point at PrinterError, in step
		/// with the Register attribute.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterError); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer states whether the wrapper takes
		/// ownership of it. GetObject, JavaSet and GetArray build instances through this (IntPtr,
		/// JniHandleOwnership) constructor when JNI hands back an enum object.
		/// </summary>
		internal PrinterError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_bitFieldValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/method[@name='bitFieldValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bitFieldValue", "()I", "")]
		public int BitFieldValue ()
		{
			if (id_bitFieldValue == IntPtr.Zero)
				id_bitFieldValue = JNIEnv.GetMethodID (class_ref, "bitFieldValue", "()I");
			// The call runs on Handle, the Java object this wrapper holds, so the result belongs
			// to that one constant; for example, BasicForced.BitFieldValue() calls bitFieldValue
			// on the BASIC_FORCED object.
			return JNIEnv.CallIntMethod (Handle, id_bitFieldValue);
		}

		/// <summary>
		/// Cached ID of the static getEnumSetFromBitmask method. The (II) in its descriptor means
		/// it takes two Java ints, which is why this overload has two int parameters while the
		/// PrinterInterface version has one.
		/// </summary>
		static IntPtr id_getEnumSetFromBitmask_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/method[@name='getEnumSetFromBitmask' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getEnumSetFromBitmask", "(II)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> GetEnumSetFromBitmask (int p0, int p1)
		{
			if (id_getEnumSetFromBitmask_II == IntPtr.Zero)
				id_getEnumSetFromBitmask_II = JNIEnv.GetStaticMethodID (class_ref, "getEnumSetFromBitmask", "(II)Ljava/util/Set;");
			try {
				// The arguments go into a two-slot JValue array on the stack in the order p0, then
				// p1, which is the order the Java method receives them. stackalloc is why the
				// method is marked unsafe, and the array is freed when the method returns.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The returned java.util.Set is wrapped as a JavaSet and exposed as ICollection.
				// TransferLocalRef gives the wrapper the local reference, and the set's elements
				// are read back as PrinterError wrappers.
				return global::Android.Runtime.JavaSet<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getEnumSetFromBitmask_II, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static intToEnum method, which takes two ints like
		/// getEnumSetFromBitmask but returns a single constant of this enum type.
		/// </summary>
		static IntPtr id_intToEnum_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/method[@name='intToEnum' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("intToEnum", "(II)Lcom/zebra/sdk/printer/discovery/internal/PrinterError;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError IntToEnum (int p0, int p1)
		{
			if (id_intToEnum_II == IntPtr.Zero)
				id_intToEnum_II = JNIEnv.GetStaticMethodID (class_ref, "intToEnum", "(II)Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The object Java returns is wrapped by GetObject, which takes over its local
				// reference just as the constant getters do.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.CallStaticObjectMethod  (class_ref, id_intToEnum_II, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_segment;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/method[@name='segment' and count(parameter)=0]"
		[global::Android.Runtime.Register ("segment", "()I", "")]
		public int Segment ()
		{
			if (id_segment == IntPtr.Zero)
				id_segment = JNIEnv.GetMethodID (class_ref, "segment", "()I");
			return JNIEnv.CallIntMethod (Handle, id_segment);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterError;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
			// NewString creates a Java string and a local reference that this method owns. It has
			// to exist before the call because JNI arguments carry Java references, not C#
			// strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's Enum.valueOf matches the constant name exactly, so "HEAD_OPEN" yields the
				// HeadOpen constant while "HeadOpen" matches nothing.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string's local reference in finally releases it whether valueOf
				// returns or throws. Without it, each call would keep one more entry in the
				// limited JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the static values method, which returns a Java array holding every constant
		/// in declaration order.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterError']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterError;", "")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
			// GetArray copies the Java array's elements into a new managed array of PrinterError
			// wrappers and, with TransferLocalRef, takes ownership of the array's local reference.
			// The cast is needed because GetArray returns a plain Array.
			return (global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.Discovery.Internal.PrinterError));
		}

	}
}
