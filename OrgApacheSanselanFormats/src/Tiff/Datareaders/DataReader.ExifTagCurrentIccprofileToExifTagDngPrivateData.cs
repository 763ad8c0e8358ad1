/*
 * Exposes a run of Java static fields, each holding a TagInfo, as managed static properties that
 * read and write those fields over JNI. Every accessor takes the same two steps. First it resolves
 * the field's ID against class_ref once and caches it in that property's own _jfieldId field. Then
 * it reads or writes the field through that ID. Getters wrap the returned reference in a managed
 * TagInfo that takes ownership of it, while setters make a temporary local handle for the value
 * and release it after the write.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {
	public abstract partial class DataReader : Java.Lang.Object {

		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register attribute and the GetStaticFieldID call both name the Java field by the
			/// same string. If the lookup string does not match a static field of that name and
			/// type on class_ref, the lookup fails.
			/// </summary>
			[Register ("EXIF_TAG_CURRENT_ICCPROFILE")]
			public static TagInfo ExifTagCurrentIccprofile {
				// Getter path: resolve the field ID if it is still unknown, fetch the object
				// reference stored in the static field, then hand that reference to a managed
				// wrapper.
				get {
					// IntPtr.Zero means the ID has not been looked up yet. Either accessor can
					// fill it in, and every later call reuses it, since a JNI field ID stays valid
					// while its class is loaded. Two threads arriving first at the same time may
					// both look it up, and both then store the same ID. The descriptor "L" +
					// slash-separated package path + class name + ";" is the JNI form of the
					// TagInfo type, and the lookup must match it as well as the name.
					if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Returns a fresh local reference to whatever the Java field holds, or
					// IntPtr.Zero when it holds null.
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId);
					// TransferLocalRef hands the local reference over to the wrapper, which
					// becomes responsible for releasing it, so the getter must not delete handle
					// itself. A zero handle comes back as null.
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				// Setter path mirrors the getter: same lazy ID lookup, then a write instead of a
				// read.
				set {
					if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates a local reference to the Java object behind value for the length of
					// this call. A null value gives IntPtr.Zero, which stores Java null in the
					// field.
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						// Once stored, the Java field holds its own reference to the object, so
						// the local handle is no longer needed after this call returns.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId, handle);
					} finally {
						// The finally block releases the local reference even when the write
						// throws. Local references pile up until released, so without this each
						// set would leak one.
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Same accessor pattern as ExifTagCurrentIccprofile, but with its own cached ID.
			/// Looking up one field never fills in another property's ID, so each property pays for
			/// its own first lookup.
			/// </summary>
			[Register ("EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX")]
			public static TagInfo ExifTagCurrentPreProfileMatrix {
				get {
					// On a first access through the setter instead of the getter, this same lookup
					// runs there, so the cache is shared by both accessors of this property.
					if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId);
					// Each get wraps the reference returned at that moment, so a value assigned
					// through the setter is seen by the next get.
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Assigning null here clears the Java field rather than skipping the write.
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId, handle);
					} finally {
						// Releasing the handle does not affect the value now stored in the Java
						// field, which keeps its own reference.
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Another TagInfo-typed static field. If the Java field's declared type ever differs
			/// from the descriptor string, GetStaticFieldID fails on first access instead of
			/// returning a usable ID.
			/// </summary>
			[Register ("EXIF_TAG_CUSTOM_RENDERED")]
			public static TagInfo ExifTagCustomRendered {
				get {
					if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero)
						EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId);
					// The generic argument fixes the managed type of the wrapper. The object read
					// from the field is exposed as TagInfo.
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero)
						EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is made from the incoming value before the try block, so the
					// finally block always has a handle to delete.
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Same pattern: lazily cached field ID, read through GetStaticObjectField, write
			/// through SetStaticField.
			/// </summary>
			[Register ("EXIF_TAG_DATA_TYPE")]
			public static TagInfo ExifTagDataType {
				get {
					if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId);
					// No local reference outlives this getter except the one now owned by the
					// returned wrapper.
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// The accessor mechanics match the other properties; only the field name and its
			/// cached ID differ.
			/// </summary>
			[Register ("EXIF_TAG_DATE_TIME_ORIGINAL")]
			public static TagInfo ExifTagDateTimeOriginal {
				get {
					if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId);
					// When the Java field is null, this getter returns null rather than an empty
					// TagInfo.
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Follows the shared pattern. Its cache starts at IntPtr.Zero and is filled in on the
			/// first get or set.
			/// </summary>
			[Register ("EXIF_TAG_DECODE")]
			public static TagInfo ExifTagDecode {
				get {
					if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DECODE_jfieldId);
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DECODE_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Same lazy-lookup pattern. A mistyped field name here would surface only when this
			/// property is first used, not at startup.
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
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Follows the shared read and write path, keyed by its own field name and cached ID.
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
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Same accessor shape. The read returns a local reference that the wrapper takes over.
			/// </summary>
			[Register ("EXIF_TAG_DEFAULT_IMAGE_COLOR")]
			public static TagInfo ExifTagDefaultImageColor {
				get {
					if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId);
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Same pattern. The setter creates and deletes one local reference per assignment.
			/// </summary>
			[Register ("EXIF_TAG_DEFAULT_SCALE")]
			public static TagInfo ExifTagDefaultScale {
				get {
					if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId);
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Follows the shared JNI static-field pattern, with a separate cached ID.
			/// </summary>
			[Register ("EXIF_TAG_DEVICE_SETTING_DESCRIPTION")]
			public static TagInfo ExifTagDeviceSettingDescription {
				get {
					if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId);
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Same accessors. The descriptor string is identical across all these properties
			/// because every field is typed TagInfo.
			/// </summary>
			[Register ("EXIF_TAG_DIGITAL_ZOOM_RATIO")]
			public static TagInfo ExifTagDigitalZoomRatio {
				get {
					if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero)
						EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId);
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero)
						EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Follows the shared pattern: first access resolves and caches the ID, and later
			/// accesses skip the lookup.
			/// </summary>
			[Register ("EXIF_TAG_DNG_ADOBE_DATA")]
			public static TagInfo ExifTagDngAdobeData {
				get {
					if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Same read and write path as the other properties, keyed by this field's own name.
			/// </summary>
			[Register ("EXIF_TAG_DNG_BACKWARD_VERSION")]
			public static TagInfo ExifTagDngBackwardVersion {
				get {
					if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Same pattern. The getter's wrapper owns the returned reference, and the setter frees
			/// its temporary one.
			/// </summary>
			[Register ("EXIF_TAG_DNG_LENS_INFO")]
			public static TagInfo ExifTagDngLensInfo {
				get {
					if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId);
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Follows the shared JNI static-field accessor shape, with its own cached ID.
			/// </summary>
			[Register ("EXIF_TAG_DNG_PENTAX_DATA")]
			public static TagInfo ExifTagDngPentaxData {
				get {
					if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_PENTAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_PENTAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId, handle);
					} finally {
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}

			/// <summary>
			/// Last property in this group. The same two-step lookup-then-access sequence applies.
			/// </summary>
			[Register ("EXIF_TAG_DNG_PRIVATE_DATA")]
			public static TagInfo ExifTagDngPrivateData {
				get {
					if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					try {
						// Writes the new value into the Java static field. Readers of the field on
						// the Java side see the change, and so does the getter above.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId, handle);
					} finally {
						// Freed in finally, as in every setter here, so repeated assignments leave
						// no local references behind.
						JNIEnv.DeleteLocalRef (handle);
					}
				}
			}
		}
	}
}
