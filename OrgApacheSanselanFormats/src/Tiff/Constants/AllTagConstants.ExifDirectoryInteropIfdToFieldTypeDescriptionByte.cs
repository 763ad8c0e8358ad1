/*
 * Exposes static fields of a Java class to C# as static properties, and each property reads or
 * writes its Java value through JNI. Every property follows one pattern. A private static IntPtr
 * caches the field id, which is looked up by name and type signature on the first get or set. Both
 * accessors then work against class_ref with that cached id. A getter fetches a local reference
 * and hands it to a wrapper factory that takes ownership of it. A setter turns the C# value into a
 * local handle, stores it in the field and deletes the handle at once. Eleven properties hold one
 * ExifDirectoryType object each, two hold a single field-type object, and five hold FieldType
 * arrays surfaced as IList.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	// Metadata.xml XPath class reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']"
	public abstract partial class AllTagConstants {

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_INTEROP_IFD']"
		static IntPtr EXIF_DIRECTORY_INTEROP_IFD_jfieldId;
		/// <summary>
		/// Register ties this property to the Java field EXIF_DIRECTORY_INTEROP_IFD, so the binding
		/// runtime can match the C# member to its Java counterpart. Each property below carries the
		/// same attribute naming its own field.
		/// </summary>
		[Register ("EXIF_DIRECTORY_INTEROP_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryInteropIfd {
			// Each read goes back to Java and fetches the field again. Only the field id is cached
			// on the C# side, so a value changed on the Java side shows on the next read.
			get {
				// A zero id means the field has not been looked up yet. Only the assignment is
				// governed by this if. The GetStaticObjectField call that shares the next line
				// runs on every read. In the signature, L starts a class name, slashes replace
				// dots, $ marks a nested class and ; ends the name, so it names
				// TiffDirectoryConstants.ExifDirectoryType.
				if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, and the wrapper becomes responsible for releasing it. That is why the
				// getter has no DeleteLocalRef of its own, unlike the setter.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy lookup because either accessor may be the first to touch
			// the field. Both write the same id into the shared cache field, so the order of first
			// get and first set does not matter.
			set {
				// Unlike the getter line, this line holds only the id lookup. The conversion and
				// store follow as separate statements below it.
				if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// The Java field can only be given a JNI handle, not the managed object, so the
				// value is first turned into a local reference that must be released below.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// Once SetStaticField stores the reference, the Java field itself keeps the object
				// reachable, so the local handle is no longer needed after this call.
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId, local_value);
				// Deleting the local reference right away keeps repeated sets from piling up local
				// references in one native frame. It has to follow SetStaticField, because
				// deleting first would pass a dead handle to the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_MAKER_NOTES']"
		static IntPtr EXIF_DIRECTORY_MAKER_NOTES_jfieldId;
		/// <summary>
		/// The same pattern as ExifDirectoryInteropIfd, for EXIF_DIRECTORY_MAKER_NOTES. Each
		/// property owns its id field, so looking one field up never fills another property's
		/// cache.
		/// </summary>
		[Register ("EXIF_DIRECTORY_MAKER_NOTES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryMakerNotes {
			get {
				// The name and signature must both match the Java declaration exactly. The eleven
				// ExifDirectoryType properties share this signature string and differ only in the
				// field name.
				if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning here changes the static Java field itself, so every Java and C# reader of
			// EXIF_DIRECTORY_MAKER_NOTES sees the new object afterwards.
			set {
				if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_SUB_IFD']"
		static IntPtr EXIF_DIRECTORY_SUB_IFD_jfieldId;
		/// <summary>
		/// Binds EXIF_DIRECTORY_SUB_IFD with the same cached-id getter and setter as the
		/// directory-type properties above.
		/// </summary>
		[Register ("EXIF_DIRECTORY_SUB_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd {
			get {
				if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId);
				// GetObject is typed to TiffDirectoryConstantsExifDirectoryType, which matches the
				// class named in the JNI signature of the lookup above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_SUB_IFD1']"
		static IntPtr EXIF_DIRECTORY_SUB_IFD1_jfieldId;
		/// <summary>
		/// Binds EXIF_DIRECTORY_SUB_IFD1. Its id cache is separate from EXIF_DIRECTORY_SUB_IFD's,
		/// even though the names differ only by the trailing digit.
		/// </summary>
		[Register ("EXIF_DIRECTORY_SUB_IFD1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
			get {
				if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_SUB_IFD2']"
		static IntPtr EXIF_DIRECTORY_SUB_IFD2_jfieldId;
		/// <summary>
		/// Binds EXIF_DIRECTORY_SUB_IFD2 in the same way. A misspelt name string in either lookup
		/// would break only this property, not its neighbours.
		/// </summary>
		[Register ("EXIF_DIRECTORY_SUB_IFD2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
			get {
				if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_UNKNOWN']"
		static IntPtr EXIF_DIRECTORY_UNKNOWN_jfieldId;
		/// <summary>
		/// Binds EXIF_DIRECTORY_UNKNOWN, typed like the other directory-type fields, with the same
		/// lazy id lookup.
		/// </summary>
		[Register ("EXIF_DIRECTORY_UNKNOWN")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
			get {
				if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// The store goes through the id cached for EXIF_DIRECTORY_UNKNOWN, so it can only
				// reach that one Java field.
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_DIRECTORY_IFD0']"
		static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;
		/// <summary>
		/// Binds TIFF_DIRECTORY_IFD0. It has the same Java type as the EXIF_DIRECTORY properties,
		/// ExifDirectoryType, despite the different name prefix.
		/// </summary>
		[Register ("TIFF_DIRECTORY_IFD0")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
			get {
				if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_DIRECTORY_IFD1']"
		static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;
		/// <summary>
		/// Binds TIFF_DIRECTORY_IFD1, with the same read-through getter and reference-releasing
		/// setter.
		/// </summary>
		[Register ("TIFF_DIRECTORY_IFD1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
			get {
				if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_DIRECTORY_IFD2']"
		static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;
		/// <summary>
		/// Binds TIFF_DIRECTORY_IFD2. Both accessors fill and reuse TIFF_DIRECTORY_IFD2_jfieldId.
		/// </summary>
		[Register ("TIFF_DIRECTORY_IFD2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
			get {
				if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_DIRECTORY_IFD3']"
		static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;
		/// <summary>
		/// Binds TIFF_DIRECTORY_IFD3, the last of the numbered TIFF directory fields here.
		/// </summary>
		[Register ("TIFF_DIRECTORY_IFD3")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
			get {
				if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_DIRECTORY_ROOT']"
		static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;
		/// <summary>
		/// Binds TIFF_DIRECTORY_ROOT, the last of the eleven ExifDirectoryType properties. The
		/// array and single field-type properties follow.
		/// </summary>
		[Register ("TIFF_DIRECTORY_ROOT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
			get {
				if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='FIELD_TYPES']"
		static IntPtr FIELD_TYPES_jfieldId;
		/// <summary>
		/// The signature starts with [, JNI's mark for an array, so
		/// "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;" means FieldType[]. The
		/// property exposes that array as IList&lt;FieldType&gt; instead of a single wrapper.
		/// </summary>
		[Register ("FIELD_TYPES")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypes {
			get {
				if (FIELD_TYPES_jfieldId == IntPtr.Zero)
					FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPES_jfieldId);
				// JavaArray<FieldType>.FromJniHandle wraps the array reference as an IList. As
				// with the object getters, TransferLocalRef gives it ownership of the local
				// reference.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPES_jfieldId == IntPtr.Zero)
					FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// JavaArray.ToLocalJniHandle turns the list into a local reference to a Java
				// array. The field stores that reference, and it is deleted after the store like
				// the handles in the object-typed setters.
				IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPES_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='FIELD_TYPE_ANY']"
		static IntPtr FIELD_TYPE_ANY_jfieldId;
		/// <summary>
		/// Despite the singular-sounding name, FIELD_TYPE_ANY has the same FieldType[] signature as
		/// FIELD_TYPES and goes through the same JavaArray conversions.
		/// </summary>
		[Register ("FIELD_TYPE_ANY")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeAny {
			get {
				if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero)
					FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ANY_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero)
					FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ANY_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='FIELD_TYPE_ASCII']"
		static IntPtr FIELD_TYPE_ASCII_jfieldId;
		/// <summary>
		/// Unlike the array properties, FIELD_TYPE_ASCII holds a single FieldTypeASCII object. It
		/// therefore uses Java.Lang.Object.GetObject and JNIEnv.ToLocalJniHandle instead of
		/// JavaArray.
		/// </summary>
		[Register ("FIELD_TYPE_ASCII")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII FieldTypeAscii {
			get {
				if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero)
					FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ASCII_jfieldId);
				// The signature names FieldTypeASCII, and the wrapper type passed to GetObject
				// below must match it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero)
					FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ASCII_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='FIELD_TYPE_BYTE']"
		static IntPtr FIELD_TYPE_BYTE_jfieldId;
		/// <summary>
		/// FIELD_TYPE_BYTE is the other single-object field-type property, bound to FieldTypeByte
		/// with the same conversions as FieldTypeAscii.
		/// </summary>
		[Register ("FIELD_TYPE_BYTE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte FieldTypeByte {
			get {
				if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero)
					FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_BYTE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero)
					FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_BYTE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='FIELD_TYPE_DESCRIPTION_ANY']"
		static IntPtr FIELD_TYPE_DESCRIPTION_ANY_jfieldId;
		/// <summary>
		/// FIELD_TYPE_DESCRIPTION_ANY is another FieldType[] field and follows the array pattern of
		/// FieldTypes, with its own cached id.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_ANY")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAny {
			get {
				if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId);
				// The list returned here is built from the array reference read on this call.
				// Reading the property again fetches the field from Java once more.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='FIELD_TYPE_DESCRIPTION_ASCII']"
		static IntPtr FIELD_TYPE_DESCRIPTION_ASCII_jfieldId;
		/// <summary>
		/// FIELD_TYPE_DESCRIPTION_ASCII is an array of FieldType, not of FieldTypeASCII, as its
		/// signature shows. Elements come back typed as the base FieldType.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_ASCII")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAscii {
			get {
				if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// Whatever list is assigned becomes a Java FieldType array through JavaArray
				// before SetStaticField, so the Java field receives a JNI array reference.
				IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='FIELD_TYPE_DESCRIPTION_BYTE']"
		static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_jfieldId;
		/// <summary>
		/// FIELD_TYPE_DESCRIPTION_BYTE is the last array property. Its name, signature and
		/// JavaArray conversions mirror FIELD_TYPE_DESCRIPTION_ASCII.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_BYTE")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByte {
			get {
				if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId);
				// As in the other getters, the id lookup and the field read share one line, and
				// the wrapper takes over the local reference through TransferLocalRef.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId, local_value);
				// The local array handle is released after the store, matching every other setter
				// in this class.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}
}
