/*
 * Exposes 19 Java static fields of type TagInfo as C# static properties, each read and written
 * over JNI against the class handle class_ref. Every property owns a cached field ID that starts
 * at zero and is looked up the first time either accessor runs, so later accesses skip the lookup.
 * Getters fetch the Java reference and wrap it as a managed TagInfo. Setters turn the managed
 * value into a temporary local reference, store it in the Java field and release that reference.
 * No accessor depends on any other, so properties can be used in any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class AllTagConstants {

		/// <summary>
		/// Cached JNI field ID for the Java field EXIF_TAG_DEFAULT_SCALE. IntPtr.Zero means "not
		/// looked up yet", so the getter and setter share one lookup, whichever runs first.
		/// </summary>
		static IntPtr EXIF_TAG_DEFAULT_SCALE_jfieldId;
		/// <summary>
		/// Binds this property to the Java field of the same name, so the managed member maps back
		/// to its Java counterpart.
		/// </summary>
		[Register ("EXIF_TAG_DEFAULT_SCALE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultScale {
			// Reads the current value from Java on every call and keeps no managed copy, so a
			// change made from Java or through the setter shows up at the next read.
			get {
				// Lazy lookup by field name and JNI type descriptor. If the lookup fails, the
				// cache stays zero and the next access tries again.
				if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Returns a JNI local reference to the object in the static field. A Java null
				// comes back as a zero handle.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// the getter does not delete it. A zero handle gives back null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes into the Java static field itself, so every reader of EXIF_TAG_DEFAULT_SCALE,
			// managed or Java, sees the new object afterwards.
			set {
				if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Makes a new local reference for the Java peer of value. A null value yields a
				// zero handle, which stores Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The JNI call copies the reference into the field, so the local handle is no
				// longer needed once it returns.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId, native_value);
				// Releases the temporary handle at once. Without this, each set would hold a slot
				// in the thread's local reference table until control returns to Java.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_DEVICE_SETTING_DESCRIPTION. It follows the same
		/// zero-means-unresolved rule as the first property.
		/// </summary>
		static IntPtr EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId;
		/// <summary>
		/// The registered name must match the Java field name passed to GetStaticFieldID below.
		/// </summary>
		[Register ("EXIF_TAG_DEVICE_SETTING_DESCRIPTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDeviceSettingDescription {
			get {
				if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Fetches the field's current object reference through the cached ID. The result
				// is wrapped in the next line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Takes a temporary local reference that is freed two lines later, after the field
				// has been assigned.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_DIGITAL_ZOOM_RATIO, shared by its getter and setter.
		/// </summary>
		static IntPtr EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId;
		[Register ("EXIF_TAG_DIGITAL_ZOOM_RATIO")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDigitalZoomRatio {
			get {
				if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local reference to the stored TagInfo. Its ownership passes to the wrapper on
				// the following line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value becomes a zero handle here, so the setter can clear the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_DNG_ADOBE_DATA. It is filled once and then reused for the
		/// life of the process.
		/// </summary>
		static IntPtr EXIF_TAG_DNG_ADOBE_DATA_jfieldId;
		[Register ("EXIF_TAG_DNG_ADOBE_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngAdobeData {
			get {
				if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Same read path as the other getters: look up the ID if it is still zero, read
				// the reference, then wrap it with ownership transferred.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle created here belongs to this setter, which is why it deletes it after
				// SetStaticField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_DNG_BACKWARD_VERSION.
		/// </summary>
		static IntPtr EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId;
		[Register ("EXIF_TAG_DNG_BACKWARD_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngBackwardVersion {
			get {
				if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the Java static through the ID resolved just above. The ID is never zero
				// at this point, or the lookup has already thrown.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the managed TagInfo to a JNI handle before the write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_DNG_LENS_INFO. Zero until the first access.
		/// </summary>
		static IntPtr EXIF_TAG_DNG_LENS_INFO_jfieldId;
		[Register ("EXIF_TAG_DNG_LENS_INFO")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngLensInfo {
			get {
				if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each read yields a fresh local reference, which is handed off rather than
				// deleted.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The setter's write path is the same as in the other properties: resolve,
				// convert, store, release.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_DNG_PENTAX_DATA.
		/// </summary>
		static IntPtr EXIF_TAG_DNG_PENTAX_DATA_jfieldId;
		[Register ("EXIF_TAG_DNG_PENTAX_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPentaxData {
			get {
				if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PENTAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local reference to the object currently stored in the static field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PENTAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Temporary local handle for the value being stored.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_DNG_PRIVATE_DATA.
		/// </summary>
		static IntPtr EXIF_TAG_DNG_PRIVATE_DATA_jfieldId;
		[Register ("EXIF_TAG_DNG_PRIVATE_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPrivateData {
			get {
				if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The getter reads the field's reference, and ownership passes into the managed
				// wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The deletion two lines below balances this local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_DNG_VERSION. The lookup string and signature must stay in
		/// step with the Java declaration, or the lookup fails.
		/// </summary>
		static IntPtr EXIF_TAG_DNG_VERSION_jfieldId;
		[Register ("EXIF_TAG_DNG_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngVersion {
			get {
				if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the current reference, so reassignments from either side are visible.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Handle created for the write. It is released right after SetStaticField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_DOCUMENT_NAME.
		/// </summary>
		static IntPtr EXIF_TAG_DOCUMENT_NAME_jfieldId;
		[Register ("EXIF_TAG_DOCUMENT_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDocumentName {
			get {
				if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Static field read through the lazily resolved ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value gives a zero handle, so the field is set to Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_DOT_RANGE.
		/// </summary>
		static IntPtr EXIF_TAG_DOT_RANGE_jfieldId;
		[Register ("EXIF_TAG_DOT_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDotRange {
			get {
				if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local reference returned by JNI, wrapped and released by the line below.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the managed object for storage, and deletes the handle afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_EXIF_IMAGE_LENGTH.
		/// </summary>
		static IntPtr EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId;
		[Register ("EXIF_TAG_EXIF_IMAGE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageLength {
			get {
				if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Fetches the TagInfo reference now held in the Java static.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Handle for the outgoing value. It lives only until the write finishes.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_EXIF_IMAGE_WIDTH.
		/// </summary>
		static IntPtr EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId;
		[Register ("EXIF_TAG_EXIF_IMAGE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageWidth {
			get {
				if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Same pattern as the image-length property: read the reference, then wrap it with
				// TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local reference created for SetStaticField and freed right after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_EXIF_OFFSET.
		/// </summary>
		static IntPtr EXIF_TAG_EXIF_OFFSET_jfieldId;
		[Register ("EXIF_TAG_EXIF_OFFSET")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifOffset {
			get {
				if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the stored reference via the cached field ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Prepares the JNI handle for the value being assigned.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_EXIF_VERSION.
		/// </summary>
		static IntPtr EXIF_TAG_EXIF_VERSION_jfieldId;
		[Register ("EXIF_TAG_EXIF_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifVersion {
			get {
				if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A fresh local reference on each get, so repeated reads do not share one handle.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The setter converts, stores and deletes in that order. Deleting before the store
				// would pass a released handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_EXPOSURE, separate from the two exposure fields that follow.
		/// </summary>
		static IntPtr EXIF_TAG_EXPOSURE_jfieldId;
		[Register ("EXIF_TAG_EXPOSURE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposure {
			get {
				if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Static field read. A zero handle here means the Java field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local handle for the value. It is released once the field holds its own
				// reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_EXPOSURE_COMPENSATION.
		/// </summary>
		static IntPtr EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId;
		[Register ("EXIF_TAG_EXPOSURE_COMPENSATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureCompensation {
			get {
				if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the Java reference to be wrapped below.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Temporary handle for the assignment.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_EXPOSURE_INDEX. It is separate from the _EXIF_IFD variant
		/// below, since each Java field has its own ID.
		/// </summary>
		static IntPtr EXIF_TAG_EXPOSURE_INDEX_jfieldId;
		[Register ("EXIF_TAG_EXPOSURE_INDEX")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndex {
			get {
				if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Gets the reference from EXIF_TAG_EXPOSURE_INDEX only, not from the similarly
				// named field after it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local handle for the stored value, deleted after the write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD. The name differs from the previous
		/// field only by its suffix, so the two must not be swapped in the lookup strings.
		/// </summary>
		static IntPtr EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId;
		[Register ("EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndexExifIfd {
			get {
				if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the _EXIF_IFD field's reference through its own cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Creates the handle for the value. It is freed after SetStaticField stores it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
