/*
 * Exposes the Java enum com.zebra.sdk.printer.FileDeletionOption to .NET through three constants,
 * All, Cloneable and None. Each is read from a Java static field whose ID is cached on first use.
 * ValueOf and Values forward to the Java enum's own static methods, and every lookup resolves
 * against the class handle held by class_ref.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FileDeletionOption']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FileDeletionOption", DoNotGenerateAcw=true)]
	public sealed class FileDeletionOption : global::Java.Lang.Enum {
		/// <summary>
		/// One field ID per constant, looked up from class_ref and the enum's type signature on the
		/// first read of that property.
		/// </summary>
		static IntPtr ALL_jfieldId;
		[global::Android.Runtime.Register ("ALL")]
		public static global::Zebra.Sdk.Printer.FileDeletionOption All {
			get {
				if (ALL_jfieldId == IntPtr.Zero)
					ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lcom/zebra/sdk/printer/FileDeletionOption;");
				// Each read fetches a fresh local reference and hands it to the wrapper with
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.FileDeletionOption> (JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CLONEABLE_jfieldId;
		[global::Android.Runtime.Register ("CLONEABLE")]
		public static global::Zebra.Sdk.Printer.FileDeletionOption Cloneable {
			get {
				if (CLONEABLE_jfieldId == IntPtr.Zero)
					CLONEABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLONEABLE", "Lcom/zebra/sdk/printer/FileDeletionOption;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.FileDeletionOption> (JNIEnv.GetStaticObjectField (class_ref, CLONEABLE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr NONE_jfieldId;
		[global::Android.Runtime.Register ("NONE")]
		public static global::Zebra.Sdk.Printer.FileDeletionOption None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/zebra/sdk/printer/FileDeletionOption;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.FileDeletionOption> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle cached by FindClass on first use and shared by all members.
		/// </summary>
		internal new static global::System.IntPtr java_class_handle;
		internal new static global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/FileDeletionOption", ref java_class_handle); 
			}
		}
		
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileDeletionOption); }
		}

		/// <summary>
		/// Internal and paired with a sealed class, so code outside this assembly cannot create or
		/// derive new options.
		/// </summary>
		internal FileDeletionOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FileDeletionOption']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/FileDeletionOption;", "")]
		public static unsafe global::Zebra.Sdk.Printer.FileDeletionOption ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/FileDeletionOption;");
			// Expects the Java constant name, for example "CLONEABLE"; "Cloneable" matches no
			// constant and makes Java's valueOf throw IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				Zebra.Sdk.Printer.FileDeletionOption __ret = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.FileDeletionOption> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleted on both success and failure; the result's reference already belongs to
				// its wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FileDeletionOption']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/FileDeletionOption;", "")]
		public static unsafe global::Zebra.Sdk.Printer.FileDeletionOption[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/FileDeletionOption;");
			// The Java array from values() becomes a FileDeletionOption[], and GetArray releases
			// its local reference under TransferLocalRef.
			return (global::Zebra.Sdk.Printer.FileDeletionOption[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.FileDeletionOption));
		}

	}
}
