/*
 * Exposes static fields of a Java class to C# as static properties, where each read or write goes
 * through JNI to the Java field itself. Every property follows the same path. On first use it
 * resolves a field ID from class_ref, the field's Java name and its JNI type signature, caches
 * that ID in a per-field variable, and reuses it on later calls. Getters wrap the returned local
 * reference in a managed object or list that takes over the reference. Setters turn the managed
 * value into a local JNI handle, store it in the field and then release the handle.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class ExifTagConstants
	{
		/// <summary>
		/// Register ties this property to the Java static field of that name, so the name in the
		/// attribute and in both lookup strings below must stay identical.
		/// </summary>
		[Register ("EXIF_DIRECTORY_INTEROP_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryInteropIfd {
			get {
				// IntPtr.Zero marks an ID not yet resolved. The getter and setter share this
				// cached ID, so whichever runs first does the lookup and the other reuses the
				// result.
				if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero) {
					// The signature is the JNI descriptor of the field's declared type: L and the
					// trailing semicolon mark an object type, and the dollar sign names
					// ExifDirectoryType as nested inside TiffDirectoryConstants. If the name or
					// descriptor disagrees with the Java class, the lookup fails and no usable ID
					// is cached.
					EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				// The field is read again on every access, so the property shows the Java field's
				// current value rather than a snapshot. The call hands back a local reference
				// owned by this method.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId);
				// TransferLocalRef gives that local reference to the wrapper, which then has to
				// release it; that is why the getter has no DeleteLocalRef of its own.
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lazy lookup so a write that comes before any read still
				// finds the field.
				if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero) {
					EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				// ToLocalJniHandle creates a new local reference for the managed value. The try
				// starts right after it so the reference is released even when the store throws.
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					// SetStaticField makes the Java field hold its own reference to the object, so
					// releasing the local handle afterwards leaves the stored value in place.
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId, __value_jobject);
				} finally {
					// Local references pile up until the native frame returns, so deleting each
					// one here keeps repeated writes from filling the local reference table.
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Same lookup, read and write sequence as the property above, bound to
		/// EXIF_DIRECTORY_MAKER_NOTES with its own cached ID.
		/// </summary>
		[Register ("EXIF_DIRECTORY_MAKER_NOTES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryMakerNotes {
			get {
				// A field ID identifies exactly one field of class_ref, which is why each property
				// keeps a separate ID variable; reusing another property's ID would reach the
				// wrong field.
				if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero) {
					EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero) {
					EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					// After this store, every later read of the field, from C# through this
					// property or from Java code, sees the new object.
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// EXIF_DIRECTORY_SUB_IFD, SUB_IFD1 and SUB_IFD2 are three separate Java fields, each with
		/// its own name string and cached ID, so changing one name here does not affect the others.
		/// </summary>
		[Register ("EXIF_DIRECTORY_SUB_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd {
			get {
				if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero) {
					EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				// As in the getters above, the local reference returned here passes to the wrapper
				// on the next line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero) {
					EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Reads and writes EXIF_DIRECTORY_SUB_IFD1, a field distinct from the unsuffixed
		/// EXIF_DIRECTORY_SUB_IFD above.
		/// </summary>
		[Register ("EXIF_DIRECTORY_SUB_IFD1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
			get {
				if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero) {
					EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero) {
					EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				// Any object passed in is converted to a local handle and released in the finally
				// block, matching the other object-typed setters.
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Reads and writes EXIF_DIRECTORY_SUB_IFD2 with the same lazy ID lookup shared by getter
		/// and setter.
		/// </summary>
		[Register ("EXIF_DIRECTORY_SUB_IFD2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
			get {
				if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero) {
					EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero) {
					EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Same object-field pattern, bound to EXIF_DIRECTORY_UNKNOWN.
		/// </summary>
		[Register ("EXIF_DIRECTORY_UNKNOWN")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
			get {
				if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero) {
					EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero) {
					EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Although its Java name starts with TIFF rather than EXIF, the descriptor shows this
		/// field is still declared as ExifDirectoryType, so it uses the same wrapper type as the
		/// properties above.
		/// </summary>
		[Register ("TIFF_DIRECTORY_IFD0")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
			get {
				if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero) {
					TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero) {
					TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Bound to TIFF_DIRECTORY_IFD1; only the Java field name and cached ID differ from
		/// TiffDirectoryIfd0.
		/// </summary>
		[Register ("TIFF_DIRECTORY_IFD1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
			get {
				if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero) {
					TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero) {
					TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Bound to TIFF_DIRECTORY_IFD2, following the same get and set sequence.
		/// </summary>
		[Register ("TIFF_DIRECTORY_IFD2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
			get {
				if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero) {
					TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero) {
					TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Bound to TIFF_DIRECTORY_IFD3, following the same get and set sequence.
		/// </summary>
		[Register ("TIFF_DIRECTORY_IFD3")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
			get {
				if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero) {
					TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero) {
					TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Last of the ExifDirectoryType fields; the properties after it change to FieldType
		/// values.
		/// </summary>
		[Register ("TIFF_DIRECTORY_ROOT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
			get {
				if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero) {
					TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero) {
					TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				}
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Unlike the properties above, this Java field holds an array, and the property exposes it
		/// as an IList of FieldType.
		/// </summary>
		[Register ("FIELD_TYPES")]
		public static System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypes {
			get {
				if (FIELD_TYPES_jfieldId == IntPtr.Zero) {
					// The leading bracket in the descriptor marks an array whose elements are
					// FieldType objects; dropping it would make the lookup search for a
					// single-object field.
					FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				// JavaArray FromJniHandle takes the local array reference under TransferLocalRef
				// and wraps it as an IList, so no separate release is needed here.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPES_jfieldId == IntPtr.Zero) {
					FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				// The setter uses JavaArray's ToLocalJniHandle rather than JNIEnv's, because the
				// managed list has to become a Java array of FieldType before it can be stored in
				// the field.
				IntPtr __value_jobject = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, FIELD_TYPES_jfieldId, __value_jobject);
				} finally {
					// The handle created for the array is a local reference like any other and is
					// released here once the field holds its own reference.
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Another FieldType array field, FIELD_TYPE_ANY, handled with the same JavaArray
		/// conversions as FieldTypes.
		/// </summary>
		[Register ("FIELD_TYPE_ANY")]
		public static System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeAny {
			get {
				if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				// Each read wraps the array the field currently refers to; if Java code later
				// assigns a new array to the field, the next read returns that one.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ANY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __value_jobject = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ANY_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// FIELD_TYPE_ASCII holds a single FieldTypeASCII object, not an array, so this property
		/// goes back to the object-style getter and setter.
		/// </summary>
		[Register ("FIELD_TYPE_ASCII")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII FieldTypeAscii {
			get {
				if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero) {
					// The descriptor names the concrete class FieldTypeASCII, and the getter wraps
					// the result as that same type.
					FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ASCII_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
				}
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ASCII_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// FIELD_TYPE_BYTE is likewise a single object, declared as FieldTypeByte.
		/// </summary>
		[Register ("FIELD_TYPE_BYTE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte FieldTypeByte {
			get {
				if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_BYTE_jfieldId);
				// The wrapper type here must match the descriptor's class; asking for a different
				// type would not match the declared field type.
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
				}
				IntPtr __value_jobject = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_BYTE_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// From here on the fields are FieldType arrays again, converted to and from IList through
		/// JavaArray.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_ANY")]
		public static System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAny {
			get {
				if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				// Reads FIELD_TYPE_DESCRIPTION_ANY on every access and wraps the returned array
				// reference.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __value_jobject = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Bound to FIELD_TYPE_DESCRIPTION_ASCII, an array field despite the single-type name it
		/// shares with FieldTypeAscii.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_ASCII")]
		public static System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAscii {
			get {
				if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				// As with the other array setters, the list passed in is converted to a Java array
				// handle before the store.
				IntPtr __value_jobject = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId, __value_jobject);
				} finally {
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	
		/// <summary>
		/// Bound to FIELD_TYPE_DESCRIPTION_BYTE, an array of FieldType like the two description
		/// fields above it.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_BYTE")]
		public static System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByte {
			get {
				if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				// The conversion to a Java array happens before the try, so the finally block only
				// ever releases a handle that was created.
				IntPtr __value_jobject = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId, __value_jobject);
				} finally {
					// Releases the local array handle whether or not SetStaticField succeeded.
					JNIEnv.DeleteLocalRef (__value_jobject);
				}
			}
		}
	}
}
