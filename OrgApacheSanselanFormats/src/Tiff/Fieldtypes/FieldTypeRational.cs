/*
 * Binds a Java field-type class to managed code by forwarding GetSimpleValue and WriteData across
 * JNI. Static fields hold the class handle and the method IDs after their first lookup. Each call
 * checks whether this instance's managed type is FieldTypeRational itself. If it is, a virtual
 * call lets Java dispatch; otherwise a nonvirtual call runs this class's Java body directly.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeRational']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational", DoNotGenerateAcw=true)]
	public partial class FieldTypeRational : global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType {
		/// <summary>
		/// Shadows the base field, so this class caches its own Java class handle apart from the
		/// parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational", ref java_class_handle);
			}
		}

		/// <summary>
		/// Dispatch checks compare against this handle and ThresholdType to tell this exact type
		/// apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FieldTypeRational); }
		}

		/// <summary>
		/// Lets the runtime build a wrapper around an existing Java handle, with transfer deciding
		/// who owns it.
		/// </summary>
		protected FieldTypeRational (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		[Register ("getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public override unsafe global::Java.Lang.Object GetSimpleValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
		{
			// This lazy lookup runs on the first call only, and the cached ID serves every later
			// call.
			if (id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
				id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID (class_ref, "getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;");
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the writeData method ID once it has been resolved; it is zero until then.
		/// </summary>
		static IntPtr id_writeData_Ljava_lang_Object_I;
		[Register ("writeData", "(Ljava/lang/Object;I)[B", "GetWriteData_Ljava_lang_Object_IHandler")]
		public override unsafe byte[] WriteData (global::Java.Lang.Object p0, int p1)
		{
			if (id_writeData_Ljava_lang_Object_I == IntPtr.Zero)
				id_writeData_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "writeData", "(Ljava/lang/Object;I)[B");
			if (((object) this).GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_writeData_Ljava_lang_Object_I, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Nonvirtual dispatch keeps a subclass's base call from re-entering its own override;
			// the result is converted into a managed byte[].
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeData", "(Ljava/lang/Object;I)[B"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
