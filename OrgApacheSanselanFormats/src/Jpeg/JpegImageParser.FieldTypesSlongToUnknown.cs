/*
 * Exposes five static Java fields of the Java class behind class_ref, each holding a FieldType
 * object, as static C# properties that can be read and written through JNI. Every accessor first
 * resolves its field's JNI ID by name and type signature and caches it in a static IntPtr, so the
 * lookup runs once and later reads and writes reuse it. Getters fetch the object reference and
 * wrap it as a managed FieldType. Setters convert the managed value to a local handle, store it,
 * then release that handle.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats;
using Org.Apache.Sanselan.Formats.Jpeg;
using Org.Apache.Sanselan.Formats.Jpeg.Segments;
using Org.Apache.Sanselan.Util;


namespace Org.Apache.Sanselan.Formats.Jpeg
{
    /// <summary>
    /// A Class Used to Parse Metadata from Jpeg Images.
    /// </summary>
    public partial class JpegImageParser
		: ImageParser
    {

		public static partial class InterfaceConsts {
			
			// Metadata for org.apache.sanselan.formats.jpeg.JpegImageParser.FIELD_TYPE_SLONG
			[global::Android.Runtime.Register ("FIELD_TYPE_SLONG")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong {
				get {
					// An ID of IntPtr.Zero means the field has not been looked up yet. The name
					// and the JNI type signature string must match the Java declaration exactly,
					// or GetStaticFieldID cannot resolve the field.
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The result is a JNI local reference to whatever object the Java field holds
					// at this moment, so each read reflects the current Java value rather than one
					// remembered on the C# side.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SLONG_jfieldId);
					// TransferLocalRef hands the local reference over to the wrapper, which takes
					// over releasing it, so this getter does not call DeleteLocalRef itself the
					// way the setter does.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The setter repeats the ID check because it may run before any getter has.
					// Whichever accessor runs first fills the cached ID that both of them share.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SLONG_jfieldId, local_value);
					// After the store the Java field holds its own reference, so the temporary
					// local handle is released here. Without this, repeated sets would pile up
					// local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			
			// Metadata for org.apache.sanselan.formats.jpeg.JpegImageParser.FIELD_TYPE_SRATIONAL
			[global::Android.Runtime.Register ("FIELD_TYPE_SRATIONAL")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational {
				get {
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// This uses the same read path as FieldTypeSlong, but against
					// FIELD_TYPE_SRATIONAL_jfieldId. Each property caches its own ID, so resolving
					// one field does not resolve the others.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			
			// Metadata for org.apache.sanselan.formats.jpeg.JpegImageParser.FIELD_TYPE_SSHORT
			[global::Android.Runtime.Register ("FIELD_TYPE_SSHORT")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort {
				// The getter and setter both use FIELD_TYPE_SSHORT_jfieldId, so a set followed by
				// a get performs only one field lookup in total.
				get {
					if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SSHORT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SSHORT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			
			// Metadata for org.apache.sanselan.formats.jpeg.JpegImageParser.FIELD_TYPE_UNDEFINED
			[global::Android.Runtime.Register ("FIELD_TYPE_UNDEFINED")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined {
				get {
					if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// The value lives on the Java class, not in a C# field. Setting it therefore
					// changes what every later read of FIELD_TYPE_UNDEFINED sees, from Java or
					// from C#.
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			
			// Metadata for org.apache.sanselan.formats.jpeg.JpegImageParser.FIELD_TYPE_UNKNOWN
			[global::Android.Runtime.Register ("FIELD_TYPE_UNKNOWN")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
				get {
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// SetStaticField takes a JNI handle rather than a managed object, which is why
					// the FieldType value is first converted with ToLocalJniHandle.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
