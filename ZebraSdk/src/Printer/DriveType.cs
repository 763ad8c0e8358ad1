/*
 * Exposes the Java enum com.zebra.sdk.printer.DriveType to .NET. Each of the static properties
 * Flash, MassStorage, Ram, ReadOnly and Unknown reads its Java constant through a field ID cached
 * on first use. ValueOf and Values call the Java enum's valueOf and values methods. Every lookup
 * resolves against class_ref.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='DriveType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/DriveType", DoNotGenerateAcw=true)]
	public sealed class DriveType : global::Java.Lang.Enum {
		/// <summary>
		/// JNI field ID for FLASH, which stays IntPtr.Zero until Flash is first read; each constant
		/// keeps its own cached ID.
		/// </summary>
		static IntPtr FLASH_jfieldId;
		[global::Android.Runtime.Register ("FLASH")]
		public static global::Zebra.Sdk.Printer.DriveType Flash {
			get {
				if (FLASH_jfieldId == IntPtr.Zero)
					FLASH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLASH", "Lcom/zebra/sdk/printer/DriveType;");
				// GetStaticObjectField returns a new local reference, and TransferLocalRef makes
				// the returned wrapper responsible for it; each read fetches the field again.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.DriveType> (JNIEnv.GetStaticObjectField (class_ref, FLASH_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr MASS_STORAGE_jfieldId;
		[global::Android.Runtime.Register ("MASS_STORAGE")]
		public static global::Zebra.Sdk.Printer.DriveType MassStorage {
			get {
				if (MASS_STORAGE_jfieldId == IntPtr.Zero)
					MASS_STORAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MASS_STORAGE", "Lcom/zebra/sdk/printer/DriveType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.DriveType> (JNIEnv.GetStaticObjectField (class_ref, MASS_STORAGE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr RAM_jfieldId;
		[global::Android.Runtime.Register ("RAM")]
		public static global::Zebra.Sdk.Printer.DriveType Ram {
			get {
				if (RAM_jfieldId == IntPtr.Zero)
					RAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RAM", "Lcom/zebra/sdk/printer/DriveType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.DriveType> (JNIEnv.GetStaticObjectField (class_ref, RAM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr READ_ONLY_jfieldId;
		[global::Android.Runtime.Register ("READ_ONLY")]
		public static global::Zebra.Sdk.Printer.DriveType ReadOnly {
			get {
				if (READ_ONLY_jfieldId == IntPtr.Zero)
					READ_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READ_ONLY", "Lcom/zebra/sdk/printer/DriveType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.DriveType> (JNIEnv.GetStaticObjectField (class_ref, READ_ONLY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr UNKNOWN_jfieldId;
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Zebra.Sdk.Printer.DriveType Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/zebra/sdk/printer/DriveType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.DriveType> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle shared by every getter and both static methods, filled by FindClass on
		/// first use.
		/// </summary>
		internal new static global::System.IntPtr java_class_handle;
		internal new static global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/DriveType", ref java_class_handle); 
			}
		}
		
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DriveType); }
		}

		/// <summary>
		/// Internal, so code outside this assembly gets DriveType values only from the static
		/// properties, ValueOf or Values.
		/// </summary>
		internal DriveType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='DriveType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/DriveType;", "")]
		public static unsafe global::Zebra.Sdk.Printer.DriveType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/DriveType;");
			// p0 must be the Java constant name, for example "MASS_STORAGE" and not "MassStorage";
			// a name that matches no constant makes Java's enum valueOf throw
			// IllegalArgumentException, which surfaces from the call below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned reference goes to the wrapper through TransferLocalRef, so only the
				// argument string is deleted in finally.
				Zebra.Sdk.Printer.DriveType __ret = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.DriveType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='DriveType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/DriveType;", "")]
		public static unsafe global::Zebra.Sdk.Printer.DriveType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/DriveType;");
			// GetArray copies the Java array from values() into a .NET DriveType[] and, under
			// TransferLocalRef, releases the array reference.
			return (global::Zebra.Sdk.Printer.DriveType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.DriveType));
		}

	}
}
