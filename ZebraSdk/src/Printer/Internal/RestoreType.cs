/*
 * Exposes a Java enum to managed code as a sealed Java.Lang.Enum subclass, with static properties
 * for its ARCHIVE and CLONE constants and wrappers for the enum's static valueOf and values
 * methods. Each accessor resolves its static field or method ID on first use, caches it, and works
 * with the Java class found through class_ref.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='RestoreType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/RestoreType", DoNotGenerateAcw=true)]
	public sealed class RestoreType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='RestoreType']/field[@name='ARCHIVE']"
		[Register ("ARCHIVE")]
		public static global::Zebra.Sdk.Printer.Internal.RestoreType Archive {
			get {
				// The static field ID is cached on first access. The field itself is read again on
				// every call, and GetObject returns the managed wrapper for that constant.
				if (ARCHIVE_jfieldId == IntPtr.Zero)
					ARCHIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ARCHIVE", "Lcom/zebra/sdk/printer/internal/RestoreType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.RestoreType> (JNIEnv.GetStaticObjectField (class_ref, ARCHIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr ARCHIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='RestoreType']/field[@name='CLONE']"
		[Register ("CLONE")]
		public static global::Zebra.Sdk.Printer.Internal.RestoreType Clone {
			get {
				if (CLONE_jfieldId == IntPtr.Zero)
					CLONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLONE", "Lcom/zebra/sdk/printer/internal/RestoreType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.RestoreType> (JNIEnv.GetStaticObjectField (class_ref, CLONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CLONE_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class once into java_class_handle, and every later lookup
		/// reuses it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/RestoreType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RestoreType); }
		}

		/// <summary>
		/// Internal because instances come only from wrapping Java enum constants, never from
		/// managed construction.
		/// </summary>
		internal RestoreType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='RestoreType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/RestoreType;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Internal.RestoreType ValueOf (string p0)
		{
			// Java's valueOf matches the exact constant name, for example "CLONE", and throws for
			// a name that matches no constant.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/RestoreType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef hands the returned local reference to the wrapper, while the
				// argument string's local reference is deleted in the finally block.
				global::Zebra.Sdk.Printer.Internal.RestoreType __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.RestoreType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='RestoreType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/printer/internal/RestoreType;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Internal.RestoreType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/internal/RestoreType;");
			// GetArray copies the Java array returned by values into a managed RestoreType array,
			// one wrapper per constant in declaration order.
			return (global::Zebra.Sdk.Printer.Internal.RestoreType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.Internal.RestoreType));
		}

	}
}
