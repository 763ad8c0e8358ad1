/*
 * Exposes twenty static TagInfo fields of a Java class to managed code as static properties, and
 * each property reads or writes its Java field through JNI. Each property has its own cached field
 * ID. The ID is resolved against class_ref, by field name and type descriptor, the first time
 * either accessor runs, and is reused after that. Getters fetch the Java object and wrap it as a
 * managed TagInfo. Setters turn the managed value into a local JNI handle, store it in the field
 * and release the handle. The properties need no call order, and apart from class_ref they share
 * no state.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class AllTagConstants {

		/// <summary>
		/// Cached JNI field ID for the Java static field. IntPtr.Zero means it has not been looked
		/// up yet, so the getter and the setter both test for zero before use. JNI field IDs stay
		/// valid while the class is loaded, which is why one lookup serves every later call.
		/// </summary>
		static IntPtr EXIF_TAG_COLOR_SPACE_jfieldId;
		/// <summary>
		/// Binds this managed property to the Java field of the given name. That name must match
		/// the string passed to GetStaticFieldID below, or the two would refer to different fields.
		/// </summary>
		[Register ("EXIF_TAG_COLOR_SPACE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSpace {
			// Reads the Java static field each time it is called, so a value stored by Java code
			// or by the setter is seen on the next read.
			get {
				// First use resolves the ID: zero triggers GetStaticFieldID, the non-zero result
				// is stored, and later calls skip the lookup. There is no lock, so concurrent
				// first calls may each do the lookup and store the same ID.
				if (EXIF_TAG_COLOR_SPACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_SPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new local reference to the Java object held in
				// the field. That reference has to be released or handed over, and the next line
				// hands it over.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_SPACE_jfieldId);
				// TransferLocalRef gives ownership of the local reference to GetObject, which
				// disposes of it after producing the managed TagInfo wrapper. Because of this, the
				// getter needs no DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the Java static field itself, so every Java or managed reader of
			// this field sees the new TagInfo afterwards.
			set {
				// The setter repeats the lazy lookup because it may run before any get has cached
				// the ID.
				if (EXIF_TAG_COLOR_SPACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_SPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// Creates a local JNI reference to the Java object behind value. The cast does not
			// change the type, because value is already declared as TagInfo.
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				// Stores the object in the Java field. The field then holds its own reference,
				// independent of the local handle made above.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_SPACE_jfieldId, __ptr);
				// Releases the local handle once the field holds the object. Without this, each
				// set would leave one local reference behind until the current native frame
				// returns, and many sets in one frame could fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Same lazy-cached field ID pattern, kept separately for this property, so resolving one
		/// property never resolves another.
		/// </summary>
		static IntPtr EXIF_TAG_COLOR_TABLE_jfieldId;
		[Register ("EXIF_TAG_COLOR_TABLE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorTable {
			get {
				// On the first get, the ID is zero, a lookup runs and stores a non-zero ID; on the
				// second get the test fails and the cached ID is used directly.
				if (EXIF_TAG_COLOR_TABLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_TABLE_jfieldId);
				// Each read wraps the object that the Java field holds at that moment, so callers
				// should not cache the result if Java code may reassign the field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COLOR_TABLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The local handle created here belongs to this setter, which is why it must be
			// released below rather than kept.
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_TABLE_jfieldId, __ptr);
				// This release matches the handle created two lines up; a new handle is created
				// and released on every set.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field IDs are per name, so this cache holds a value unrelated to the other _jfieldId
		/// fields, even though all of them are looked up on the same class_ref.
		/// </summary>
		static IntPtr EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId;
		[Register ("EXIF_TAG_COMPONENTS_CONFIGURATION")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagComponentsConfiguration {
			get {
				// The name in the lookup must match the Register attribute and the cache field;
				// copying a block and changing only some of the three would silently read or write
				// the wrong Java field.
				if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId);
				// GetObject returns a managed TagInfo for the Java object; the local reference
				// obtained from GetStaticObjectField is consumed here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				// SetStaticField writes into the class referenced by class_ref, so it takes effect
				// for the whole Java class, not for an instance.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Cached ID for this property; it starts at zero when the managed type is initialized and
		/// becomes non-zero after the first access.
		/// </summary>
		static IntPtr EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId;
		[Register ("EXIF_TAG_COMPRESSED_BITS_PER_PIXEL")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompressedBitsPerPixel {
			get {
				if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read goes through the cached ID; if the lookup above failed, this read never
				// runs.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The value is converted to a JNI handle before storing, because SetStaticField works
			// on raw handles, not on managed wrappers.
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Lazily resolved ID, following the same zero-means-unresolved rule as the rest of the
		/// file.
		/// </summary>
		static IntPtr EXIF_TAG_COMPRESSION_jfieldId;
		[Register ("EXIF_TAG_COMPRESSION")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompression {
			get {
				if (EXIF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Returns a local reference that the next line transfers; reading the field twice
				// produces two independent local references, each consumed in turn.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPRESSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The setter writes whatever TagInfo it receives; it does no checking of the value
			// before storing.
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPRESSION_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Each property keeps its own ID, so the twenty lookups happen independently, at most one
		/// per property once cached.
		/// </summary>
		static IntPtr EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId;
		[Register ("EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConsecutiveBadFaxLines {
			get {
				if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The getter reads through class_ref, so class_ref must already refer to the Java
				// class before any accessor here runs.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// Builds a local handle to the Java peer of value, to be passed to the field store.
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Properties ending in 1 and 2 are bound to distinct Java fields with distinct cached IDs,
		/// and this one belongs to the _1 field.
		/// </summary>
		static IntPtr EXIF_TAG_CONTRAST_1_jfieldId;
		[Register ("EXIF_TAG_CONTRAST_1")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast1 {
			get {
				if (EXIF_TAG_CONTRAST_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The _1 and _2 properties never share a read; each goes through its own field ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONTRAST_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CONTRAST_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONTRAST_1_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Separate cache for the _2 field; resolving the _1 property leaves this at zero until its
		/// own first access.
		/// </summary>
		static IntPtr EXIF_TAG_CONTRAST_2_jfieldId;
		[Register ("EXIF_TAG_CONTRAST_2")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast2 {
			get {
				if (EXIF_TAG_CONTRAST_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONTRAST_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CONTRAST_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The local handle passed to SetStaticField below is released right after the store.
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONTRAST_2_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Lazily resolved field ID for this property, following the same zero check as above.
		/// </summary>
		static IntPtr EXIF_TAG_CONVERTER_jfieldId;
		[Register ("EXIF_TAG_CONVERTER")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConverter {
			get {
				if (EXIF_TAG_CONVERTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONVERTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read happens on every get, with no managed-side caching of the TagInfo
				// itself, only of the field ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONVERTER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CONVERTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONVERTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// Converts the assigned wrapper into a JNI handle for the store that follows.
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONVERTER_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID cache, written at most once per lookup and only while it is zero.
		/// </summary>
		static IntPtr EXIF_TAG_COPYRIGHT_jfieldId;
		[Register ("EXIF_TAG_COPYRIGHT")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCopyright {
			get {
				if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
					EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference obtained here is owned by the wrapper call on the next line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
					EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				// Replaces the Java static field's object for all users of the class.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Zero until the first get or set resolves it against class_ref.
		/// </summary>
		static IntPtr EXIF_TAG_CREATE_DATE_jfieldId;
		[Register ("EXIF_TAG_CREATE_DATE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCreateDate {
			get {
				if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The lookup must have succeeded before this read, since a zero ID is only
				// replaced by the GetStaticFieldID result.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// The managed name keeps the Java field's spelling, with the suffix written as a single
		/// word.
		/// </summary>
		static IntPtr EXIF_TAG_CURRENT_ICCPROFILE_jfieldId;
		[Register ("EXIF_TAG_CURRENT_ICCPROFILE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCurrentIccprofile {
			get {
				if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The reference returned here goes straight into the wrapper on the next line
				// without being stored, so the getter does not keep it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId, __ptr);
				// Release of the setter's local handle, matching the ToLocalJniHandle call two
				// lines up.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Separate cached ID for this field, resolved on first access like the others.
		/// </summary>
		static IntPtr EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId;
		[Register ("EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCurrentPreProfileMatrix {
			get {
				if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads through the ID cached above; the Java object is fetched again on each
				// call.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Lazily populated field ID for this property.
		/// </summary>
		static IntPtr EXIF_TAG_CUSTOM_RENDERED_jfieldId;
		[Register ("EXIF_TAG_CUSTOM_RENDERED")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCustomRendered {
			get {
				if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero)
					EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId);
				// Builds the managed wrapper and consumes the local reference in one call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero)
					EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				// Writes the new object into the Java class's static field.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Cache for this property's field ID, resolved only when first needed.
		/// </summary>
		static IntPtr EXIF_TAG_DATA_TYPE_jfieldId;
		[Register ("EXIF_TAG_DATA_TYPE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDataType {
			get {
				if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A get before any set still works, because this accessor resolves the ID itself.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID cache for this property, independent of the other date-named property above.
		/// </summary>
		static IntPtr EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId;
		[Register ("EXIF_TAG_DATE_TIME_ORIGINAL")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDateTimeOriginal {
			get {
				if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId);
				// The returned wrapper reflects the field's current Java value at the time of the
				// call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Zero until resolved; the getter and the setter both fill it.
		/// </summary>
		static IntPtr EXIF_TAG_DECODE_jfieldId;
		[Register ("EXIF_TAG_DECODE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDecode {
			get {
				if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DECODE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				// The field store and the handle release below run in this order, because the
				// handle must still be live while it is stored.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DECODE_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Cached ID, resolved separately from the crop-size field that follows.
		/// </summary>
		static IntPtr EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId;
		[Register ("EXIF_TAG_DEFAULT_CROP_ORIGIN")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultCropOrigin {
			get {
				if (EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_ORIGIN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId);
				// The local reference is transferred here, so this getter has nothing left to
				// clean up.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_ORIGIN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Own cache for this field; resolving the crop-origin property does not fill it.
		/// </summary>
		static IntPtr EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId;
		[Register ("EXIF_TAG_DEFAULT_CROP_SIZE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultCropSize {
			get {
				if (EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_SIZE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_SIZE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				// Stores the converted handle into the Java field; the next line then frees that
				// handle.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Last field ID cache in this part of the class, using the same zero-until-resolved rule.
		/// </summary>
		static IntPtr EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId;
		[Register ("EXIF_TAG_DEFAULT_IMAGE_COLOR")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultImageColor {
			get {
				if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId);
				// Same ownership rule as every getter here: GetObject takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The local handle made here lives only until the DeleteLocalRef two lines below.
			IntPtr __ptr = JNIEnv.ToLocalJniHandle  ((global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo)value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId, __ptr);
				// Frees the setter's local reference so repeated assignments do not pile up local
				// handles.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
	}
}
