/*
 * Exposes static TagInfo fields of a Java class as managed static properties, each one backed by
 * JNI calls made against class_ref. On first use, every getter looks up the field's JNI ID and
 * caches it in a per-property field. The getter then reads the static object reference and wraps
 * it in a managed TagInfo that takes over that local reference. Every setter uses the same cached
 * ID, turns the managed value into a fresh local JNI handle, writes it into the Java field and
 * then releases the handle. The getter and setter of one property share one cached ID, so either
 * may run first, and no value is kept on the managed side between calls.
 */
using System;
using System.Runtime;


using Android.Runtime;
using Java.Interop;
namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class TiffConstants {
		/// <summary>
		/// Binds this property to the Java static field named in the attribute.
		/// DoNotGenerateAcw=true tells the Android build not to generate a Java callable wrapper
		/// for this member.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEFAULT_SCALE", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultScale {
			get {
				// IntPtr.Zero marks a field ID that has not been looked up yet. After the first
				// lookup the cached ID is reused, so later calls skip the search by name and
				// signature.
				if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value is read from the Java static field on every call, so the next read
				// sees a change made by Java code or by this setter.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which is why the getter has no DeleteLocalRef. If the Java field holds
				// null, __ret is IntPtr.Zero and the property returns null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lazy lookup because it may be the first accessor of this
				// property to run. Both accessors store into the same cached ID member.
				if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// SetStaticField takes a raw JNI reference rather than a managed object, so value
				// is first turned into a new local reference. A null value becomes IntPtr.Zero,
				// which stores null in the Java field.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Writes into the JVM field itself, so every Java reader of this static sees the
				// new TagInfo, not only managed callers.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId, __value);
				// Once set, the Java field holds its own reference, so the local handle is no
				// longer needed. Keeping it would pile up local references in the current JNI
				// frame when the setter runs many times within one native call.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Follows the same pattern as ExifTagDefaultScale, against
		/// EXIF_TAG_DEVICE_SETTING_DESCRIPTION. The name in RegisterAttribute and the name passed
		/// to GetStaticFieldID must match the Java field exactly, or the lookup fails.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEVICE_SETTING_DESCRIPTION", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDeviceSettingDescription {
			get {
				// "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;" is the JNI descriptor of
				// an object type: L, then the class name with slashes, then a semicolon. It must
				// match the field's declared Java type for the lookup to succeed.
				if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Static field access passes class_ref where an instance would otherwise go, which
				// is why no TiffConstants object is needed to read this property.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A new local handle is made on every assignment, even when the same TagInfo is
				// assigned twice, and each one is released two steps later.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Same accessor shape again; for EXIF_TAG_DIGITAL_ZOOM_RATIO, only the field name and its
		/// cached ID member differ from the other properties.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DIGITAL_ZOOM_RATIO", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDigitalZoomRatio {
			get {
				// Trace: on the first get the ID is zero, so GetStaticFieldID runs and its result
				// is stored. A second get finds a non-zero ID and goes straight to
				// GetStaticObjectField.
				if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_DNG_ADOBE_DATA. Like every property here, it returns whatever object the
		/// Java field holds at the moment of the call, not a value captured earlier.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_ADOBE_DATA", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngAdobeData {
			get {
				if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The ordering matters: the handle must exist before SetStaticField uses it, and
				// it may be deleted only after the write has completed.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_DNG_BACKWARD_VERSION. Its cached ID member is separate from every other
		/// property's, so resolving this field does not resolve any of the others.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_BACKWARD_VERSION", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngBackwardVersion {
			get {
				if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId);
				// The wrapper owns the reference from here on, and the caller receives it typed as
				// TagInfo.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_DNG_LENS_INFO with the same lazy lookup, read, wrap, convert, write and
		/// release steps as ExifTagDefaultScale.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_LENS_INFO", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngLensInfo {
			get {
				if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Assigning here replaces the object for all later reads of EXIF_TAG_DNG_LENS_INFO
				// from either side.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_DNG_PENTAX_DATA. The field name appears twice in the lookups, and both
		/// copies must stay identical to the attribute string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_PENTAX_DATA", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPentaxData {
			get {
				if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PENTAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId);
				// A null Java field surfaces as a null TagInfo here, so callers should check the
				// result before using it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PENTAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_DNG_PRIVATE_DATA. Renaming this property changes only the managed name;
		/// the Java field it reaches is set by the strings inside the accessors.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_PRIVATE_DATA", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPrivateData {
			get {
				if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The write goes through class_ref and the cached ID, so it reaches the same field
				// that the getter above reads.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_DNG_VERSION, following the same accessor pair as the properties above.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_VERSION", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngVersion {
			get {
				if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId);
				// Each call builds or fetches a wrapper through GetObject rather than caching a
				// TagInfo in a managed field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_DOCUMENT_NAME. The getter and setter both resolve this field by the same
		/// name and descriptor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DOCUMENT_NAME", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDocumentName {
			get {
				if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId, __value);
				// Releasing here keeps the setter from leaving a local reference behind for each
				// assignment.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_DOT_RANGE. If the name were misspelled, the error would only show up at
		/// run time, on the first access, through the failed GetStaticFieldID lookup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DOT_RANGE", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDotRange {
			get {
				if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_EXIF_IMAGE_LENGTH. Its paired width field follows directly below with the
		/// same pattern.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXIF_IMAGE_LENGTH", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageLength {
			get {
				if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_EXIF_IMAGE_WIDTH, with its own cached field ID member.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXIF_IMAGE_WIDTH", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageWidth {
			get {
				if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_EXIF_OFFSET. Reading it costs one JNI field read plus the wrapper lookup,
		/// and after the first access no name search is made.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXIF_OFFSET", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifOffset {
			get {
				if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_EXIF_VERSION, following the same lazy lookup and ownership rules as
		/// ExifTagDefaultScale.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXIF_VERSION", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifVersion {
			get {
				if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_EXPOSURE. The two exposure properties after it are separate Java fields
		/// with their own IDs, not views of this one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposure {
			get {
				if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_EXPOSURE_COMPENSATION, with the same read-on-every-call behaviour as the
		/// rest.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE_COMPENSATION", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureCompensation {
			get {
				if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_EXPOSURE_INDEX. It is a different Java field from
		/// EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD below, so writing one leaves the other unchanged.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE_INDEX", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndex {
			get {
				if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Wraps EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD, the last property in this part of the class,
		/// with the same accessor pattern.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", DoNotGenerateAcw=true)]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndexExifIfd {
			get {
				if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId);
				// As in every getter, the wrapper takes the local reference, so no separate
				// release follows the return.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId, __value);
				// Like every setter here, the last step frees the temporary handle after the Java
				// field has taken the value.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

	}
}
