/*
 * Wraps a Java FieldType object in a concrete internal subclass whose two overrides forward each
 * call to the Java object over JNI. Method IDs are looked up lazily and cached, in the same way
 * the static field IDs are cached in FieldType.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/fieldtypes/FieldType", DoNotGenerateAcw=true)]
	internal class FieldTypeInvoker : FieldType {

		/// <summary>
		/// Method IDs start as IntPtr.Zero, are filled on the first call to the matching method,
		/// and are reused after that.
		/// </summary>
		static IntPtr id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		static IntPtr id_writeData_Ljava_lang_Object_I;
		public FieldTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType {
			get { return typeof (FieldTypeInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='getSimpleValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
		[Register ("getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public override unsafe global::Java.Lang.Object GetSimpleValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
		{
			if (id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
				id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID (class_ref, "getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;");
			// CallObjectMethod dispatches virtually in Java, so an override in a Java subclass
			// runs. The returned local reference is handed to the managed wrapper through
			// TransferLocalRef.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// Keeps the TiffField wrapper, and therefore its handle, alive until the Java call has
			// returned.
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='writeData' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[Register ("writeData", "(Ljava/lang/Object;I)[B", "GetWriteData_Ljava_lang_Object_IHandler")]
		public override unsafe byte[] WriteData (global::Java.Lang.Object p0, int p1)
		{
			if (id_writeData_Ljava_lang_Object_I == IntPtr.Zero)
				id_writeData_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "writeData", "(Ljava/lang/Object;I)[B");
			// The returned Java byte array reference is converted into a managed byte[], and
			// TransferLocalRef releases the local reference.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_writeData_Ljava_lang_Object_I, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The int argument is passed by value, so only p0 needs to be kept alive.
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}
