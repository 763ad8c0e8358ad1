/*
 * Exposes a Java enum to .NET. Each static property reads one enum constant through a cached
 * static field ID, and ValueOf, GetUnwrappedType and Values call the Java static methods of the
 * same names. The JNI class handle and all field and method IDs are static and resolved on first
 * use. Each call wraps the local reference that the Java call returns.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Util.FileConversion.Internal
{
	[Register ("com/zebra/sdk/util/fileConversion/internal/PrinterFileType", DoNotGenerateAcw = true)]
	public sealed class PrinterFileType : global::Java.Lang.Enum, global::Java.IO.ISerializable
	{
		/// <summary>
		/// JNI descriptor of the enum type, used as the field type when looking up each constant.
		/// </summary>
		const string TypeSignature = "Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";

		/// <summary>
		/// One field ID per constant, passed by ref to GetStaticValue so that the first read of a
		/// property stores it.
		/// </summary>
		static IntPtr BMP_jfieldId;
		static IntPtr FIRMWARE_jfieldId;
		static IntPtr FONT_jfieldId;
		static IntPtr NRD_jfieldId;
		static IntPtr PAC_jfieldId;
		static IntPtr PCX_jfieldId;
		static IntPtr PRINTER_GRF_jfieldId;
		static IntPtr PRINTER_PNG_jfieldId;
		static IntPtr UNSUPPORTED_jfieldId;
		static IntPtr ZPL_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_getUnwrappedType_Ljava_lang_String_;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		/// <summary>
		/// Resolves the field ID only while it is still zero, then reads the static field on every
		/// call. Only the ID is cached, not the constant; TransferLocalRef lets the wrapper take
		/// over and release the local reference.
		/// </summary>
		static PrinterFileType GetStaticValue (ref IntPtr fieldId, string fieldName)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, TypeSignature);
			return global::Java.Lang.Object.GetObject<PrinterFileType> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("BMP")]
		public static PrinterFileType Bmp {
			get { return GetStaticValue (ref BMP_jfieldId, "BMP"); }
		}

		[Register ("FIRMWARE")]
		public static PrinterFileType Firmware {
			get { return GetStaticValue (ref FIRMWARE_jfieldId, "FIRMWARE"); }
		}

		[Register ("FONT")]
		public static PrinterFileType Font {
			get { return GetStaticValue (ref FONT_jfieldId, "FONT"); }
		}

		[Register ("NRD")]
		public static PrinterFileType Nrd {
			get { return GetStaticValue (ref NRD_jfieldId, "NRD"); }
		}

		[Register ("PAC")]
		public static PrinterFileType Pac {
			get { return GetStaticValue (ref PAC_jfieldId, "PAC"); }
		}

		[Register ("PCX")]
		public static PrinterFileType Pcx {
			get { return GetStaticValue (ref PCX_jfieldId, "PCX"); }
		}

		[Register ("PRINTER_GRF")]
		public static PrinterFileType PrinterGrf {
			get { return GetStaticValue (ref PRINTER_GRF_jfieldId, "PRINTER_GRF"); }
		}

		[Register ("PRINTER_PNG")]
		public static PrinterFileType PrinterPng {
			get { return GetStaticValue (ref PRINTER_PNG_jfieldId, "PRINTER_PNG"); }
		}

		[Register ("UNSUPPORTED")]
		public static PrinterFileType Unsupported {
			get { return GetStaticValue (ref UNSUPPORTED_jfieldId, "UNSUPPORTED"); }
		}

		[Register ("ZPL")]
		public static PrinterFileType Zpl {
			get { return GetStaticValue (ref ZPL_jfieldId, "ZPL"); }
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/PrinterFileType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PrinterFileType); }
		}

		/// <summary>
		/// Internal, so only the binding wraps constants that already exist in Java; there is no
		/// public constructor, because enum instances come only from Java.
		/// </summary>
		internal PrinterFileType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by GetUnwrappedType and ValueOf. p0 becomes a Java string local reference, is
		/// passed as the only argument, and is freed in finally even if the Java call throws.
		/// </summary>
		static unsafe PrinterFileType CallStaticWithString (IntPtr methodId, string value)
		{
			IntPtr native_p0 = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<PrinterFileType> (JNIEnv.CallStaticObjectMethod (class_ref, methodId, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("getUnwrappedType", "(Ljava/lang/String;)Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;", "")]
		public static PrinterFileType GetUnwrappedType (string p0)
		{
			// Static methods need GetStaticMethodID rather than GetMethodID; the ID is cached
			// after the first call.
			if (id_getUnwrappedType_Ljava_lang_String_ == IntPtr.Zero)
				id_getUnwrappedType_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getUnwrappedType", "(Ljava/lang/String;)Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
			return CallStaticWithString (id_getUnwrappedType_Ljava_lang_String_, p0);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;", "")]
		public static PrinterFileType ValueOf (string p0)
		{
			// Java's enum valueOf needs an exact constant name; an unknown name makes it throw
			// IllegalArgumentException instead of returning null.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
			return CallStaticWithString (id_valueOf_Ljava_lang_String_, p0);
		}

		[Register ("values", "()[Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;", "")]
		public static PrinterFileType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
			// JNIEnv.GetArray copies the returned Java array into a managed PrinterFileType array
			// and takes over the array's local reference; Java's values() gives the constants in
			// declaration order.
			return (PrinterFileType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (PrinterFileType));
		}
	}
}
