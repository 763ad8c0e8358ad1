/*
 * Exposes Java static fields of the bound constants class to C# as static TagInfo properties, and
 * every access crosses into the Java VM through JNI. All of the properties follow one pattern.
 * Each looks up its field's JNI ID once and keeps it in its own static. It then reads or writes
 * the field through the shared class_ref handle. Getters hand the returned local reference to a
 * managed TagInfo wrapper, while setters make a temporary local reference for the value, store it
 * and then release it.
 */
using Android.Runtime;
using System;
namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class ExifTagConstants
	{
		/// <summary>
		/// The name in Register and the name passed to GetStaticFieldID below are the same Java
		/// field name, and renaming one without the other would make them refer to different
		/// fields.
		/// </summary>
		[Register ("EXIF_TAG_COLOR_TABLE")]
		public static TagInfo ExifTagColorTable {
			// The getter reads the Java field on every call and keeps no managed copy, so a change
			// made from Java code is seen at the next read.
			get {
				// IntPtr.Zero marks the ID as not yet looked up. If two threads race here, both
				// store the same ID, because a JNI field ID stays valid while its class is loaded.
				if (EXIF_TAG_COLOR_TABLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a JNI local reference, which has to be released or
				// handed on so it does not occupy a slot in the local reference table.
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_TABLE_jfieldId);
				// TransferLocalRef gives the local reference to the wrapper, so this getter must
				// not delete it itself, or it would be freed twice.
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter replaces the Java static field itself, so every Java reader of that field
			// sees the new TagInfo, not only callers of this property.
			set {
				// The getter and setter share the same cached ID, so whichever runs first pays for
				// the lookup.
				if (EXIF_TAG_COLOR_TABLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle makes a local reference to the managed value, and this setter
				// owns that reference and must free it.
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				// Once stored, the field holds its own reference to the object, so it stays valid
				// after the local handle is deleted.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_TABLE_jfieldId, handle);
				// Deleting the handle right after the store keeps local references from piling up
				// when the setter is called repeatedly within one native frame.
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This property has the same accessor shape as the one above. Its field name appears three
		/// times, in Register and in both lookups, and all three must agree.
		/// </summary>
		[Register ("EXIF_TAG_COMPONENTS_CONFIGURATION")]
		public static TagInfo ExifTagComponentsConfiguration {
			get {
				// On the first read the ID is IntPtr.Zero, so the lookup runs and stores it. A
				// second read finds a nonzero ID and goes straight to the field read.
				if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is another lazily resolved static TagInfo field, with the same lookup, read and
		/// write steps.
		/// </summary>
		[Register ("EXIF_TAG_COMPRESSED_BITS_PER_PIXEL")]
		public static TagInfo ExifTagCompressedBitsPerPixel {
			get {
				// The descriptor string is the JNI form of the field's type: an L, the
				// slash-separated class name, then a semicolon. If it does not match the Java
				// field's declared type, the lookup fails.
				if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter needs the same ID as the getter, so it repeats the lazy lookup rather
			// than assuming a read happened first.
			set {
				if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is the same accessor pattern, bound to its own Java field name.
		/// </summary>
		[Register ("EXIF_TAG_COMPRESSION")]
		public static TagInfo ExifTagCompression {
			get {
				if (EXIF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// class_ref is the shared JNI handle for the Java class, and every property here
				// reads and writes through it, so it has to be valid before any of them is used.
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPRESSION_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				// The order matters: convert, then store, then delete. Deleting before
				// SetStaticField would store a reference that had already been freed.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPRESSION_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This accessor pair keeps its own cached ID, separate from every other property.
		/// </summary>
		[Register ("EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES")]
		public static TagInfo ExifTagConsecutiveBadFaxLines {
			get {
				if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each call fetches a fresh local reference, so holding the returned TagInfo does
				// not tie it to later changes of the field.
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This property and the next differ only in their Java field names, so their cached IDs
		/// must not be swapped.
		/// </summary>
		[Register ("EXIF_TAG_CONTRAST_1")]
		public static TagInfo ExifTagContrast1 {
			get {
				if (EXIF_TAG_CONTRAST_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read happens after the ID check, so it always uses a resolved ID, never
				// IntPtr.Zero.
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONTRAST_1_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CONTRAST_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONTRAST_1_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is the same pattern, with its own separate ID cache.
		/// </summary>
		[Register ("EXIF_TAG_CONTRAST_2")]
		public static TagInfo ExifTagContrast2 {
			get {
				if (EXIF_TAG_CONTRAST_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONTRAST_2_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CONTRAST_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				// Storing through the cached ID writes the Java field directly, and no
				// managed-side value is updated alongside it.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONTRAST_2_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is another static TagInfo field reached through the shared class handle.
		/// </summary>
		[Register ("EXIF_TAG_CONVERTER")]
		public static TagInfo ExifTagConverter {
			get {
				if (EXIF_TAG_CONVERTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONVERTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONVERTER_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CONVERTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONVERTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle made here lives only until the delete two lines below.
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONVERTER_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is the same lazy-lookup accessor pair as the others.
		/// </summary>
		[Register ("EXIF_TAG_COPYRIGHT")]
		public static TagInfo ExifTagCopyright {
			get {
				if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
					EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId);
				// The wrapper takes ownership of the local reference here, as in every getter in
				// this class.
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
					EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is the same accessor pattern, for a different field name.
		/// </summary>
		[Register ("EXIF_TAG_CREATE_DATE")]
		public static TagInfo ExifTagCreateDate {
			get {
				if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				// SetStaticField gets the cached ID for this property only, so a wrong name in the
				// lookup would write to a different field.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// The Register name keeps the Java spelling, while the C# property name is its own
		/// spelling of that name.
		/// </summary>
		[Register ("EXIF_TAG_CURRENT_ICCPROFILE")]
		public static TagInfo ExifTagCurrentIccprofile {
			get {
				if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId);
				// A read that never reaches this line, because the lookup failed, leaves the
				// cached ID at IntPtr.Zero, so the next access tries the lookup again.
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is the same pattern, with one more static field ID cache.
		/// </summary>
		[Register ("EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX")]
		public static TagInfo ExifTagCurrentPreProfileMatrix {
			get {
				if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				// The write goes through the class handle, so it changes the single static value
				// shared across the Java VM.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is a lazily resolved field accessor with the same steps as its neighbours.
		/// </summary>
		[Register ("EXIF_TAG_CUSTOM_RENDERED")]
		public static TagInfo ExifTagCustomRendered {
			get {
				if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero)
					EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero)
					EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				// Store first, then delete, matching every other setter here.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is the same accessor pattern, bound by name to its Java field.
		/// </summary>
		[Register ("EXIF_TAG_DATA_TYPE")]
		public static TagInfo ExifTagDataType {
			get {
				if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId);
				// Getters never call DeleteLocalRef, because the transfer ownership flag hands
				// that duty to the wrapper.
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is the same static TagInfo accessor shape.
		/// </summary>
		[Register ("EXIF_TAG_DATE_TIME_ORIGINAL")]
		public static TagInfo ExifTagDateTimeOriginal {
			get {
				if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				// The field keeps its own reference after this store, independent of the local
				// handle.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is one more accessor with its own cached ID.
		/// </summary>
		[Register ("EXIF_TAG_DECODE")]
		public static TagInfo ExifTagDecode {
			get {
				if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DECODE_jfieldId);
				// The conversion here is the only point where the JNI handle becomes a managed
				// object.
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DECODE_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This property and the next one name different Java fields, and their IDs are cached
		/// separately.
		/// </summary>
		[Register ("EXIF_TAG_DEFAULT_CROP_ORIGIN")]
		public static TagInfo ExifTagDefaultCropOrigin {
			get {
				if (EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_ORIGIN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_ORIGIN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				// The ID used here is the one resolved for this exact field name.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is the same pattern as above.
		/// </summary>
		[Register ("EXIF_TAG_DEFAULT_CROP_SIZE")]
		public static TagInfo ExifTagDefaultCropSize {
			get {
				if (EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_SIZE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_SIZE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId, handle);
				// This is the same cleanup step as every setter, which frees the temporary handle.
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is a lazily resolved accessor following the shared pattern.
		/// </summary>
		[Register ("EXIF_TAG_DEFAULT_IMAGE_COLOR")]
		public static TagInfo ExifTagDefaultImageColor {
			get {
				if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId);
				// This is the same ownership transfer as in the other getters.
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// This is the last accessor in this part of the class, with the same lookup, read and
		/// write steps as the rest.
		/// </summary>
		[Register ("EXIF_TAG_DEFAULT_SCALE")]
		public static TagInfo ExifTagDefaultScale {
			get {
				if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId);
				// Each read builds the result from a newly fetched reference, with nothing stored
				// between calls.
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId, handle);
				// Releasing the local handle here leaves only the Java field's own reference to
				// the stored object.
				JNIEnv.DeleteLocalRef (handle);
			}
		}
	}
}
