/*
 * Exposes seventeen static TagInfo fields of a Java class as managed static properties that read
 * and write the Java field through JNI. Every property follows one pattern. The getter and setter
 * share one cached field ID, which is looked up by name and type signature against class_ref on
 * first use and then reused. Reads fetch the object the Java field holds now and wrap it as a
 * managed TagInfo. Writes turn the managed value into a temporary local reference, store it in the
 * static field and release that reference, so no value is kept on the managed side.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffDirectory : TiffElement {
		public static partial class InterfaceConsts {
			/// <summary>
			/// The Register name ties this property to the Java field EXIF_TAG_DNG_PENTAX_DATA, and
			/// the same string is repeated in both GetStaticFieldID calls below; if they disagree,
			/// the property reads or writes a different field or the lookup fails.
			/// </summary>
			[Register ("EXIF_TAG_DNG_PENTAX_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPentaxData {
				get {
					// A zero ID means the field has not been resolved yet. The first access,
					// whether get or set, does the lookup and stores the ID, so later accesses
					// skip the search by name.
					if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_PENTAX_DATA_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a new JNI local reference to whatever TagInfo
					// the Java field holds at this moment.
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId);
					// TransferLocalRef hands the local reference over to GetObject, which then
					// owns it, so this getter has no DeleteLocalRef of its own.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing replaces the Java static field itself, so Java code that reads
				// EXIF_TAG_DNG_PENTAX_DATA afterwards also sees the new value, not only managed
				// callers.
				set {
					if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_PENTAX_DATA_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// SetStaticField takes a raw JNI handle, so the managed value is first turned
					// into a local reference that this setter owns.
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId, native_value);
					// Deleting after the store is correct because the static field now holds its
					// own reference to the object. Deleting before SetStaticField would pass a
					// released handle, and dropping this line would keep a local reference slot
					// occupied for the rest of the native frame.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The getter and setter of ExifTagDngPrivateData share
			/// EXIF_TAG_DNG_PRIVATE_DATA_jfieldId. For example, a set followed by a get resolves
			/// the ID once in the setter, and the getter then finds it non-zero and skips the
			/// lookup.
			/// </summary>
			[Register ("EXIF_TAG_DNG_PRIVATE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPrivateData {
				get {
					if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// No result is cached, so each read is a fresh JNI call that returns whatever
					// the field holds after any earlier set from Java or managed code.
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The handle is released only after the store, because SetStaticField still
					// needs it to name the value being written.
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The descriptor Lorg/apache/sanselan/formats/tiff/constants/TagInfo; is the JNI type
			/// signature of the field. It must match the Java declaration exactly, including the
			/// leading L and the trailing semicolon, or no field is found.
			/// </summary>
			[Register ("EXIF_TAG_DNG_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngVersion {
				get {
					// The check reads the cache field for EXIF_TAG_DNG_VERSION only; each property
					// keeps its own ID, because a field ID identifies one specific field of
					// class_ref.
					if (EXIF_TAG_DNG_VERSION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_VERSION_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId);
					// The wrapper is built from the reference taken above, and ownership passes
					// with it, so no local reference outlives this getter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DNG_VERSION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_VERSION_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// class_ref names the class whose static storage is written here; the field ID
					// is only meaningful together with that same class reference.
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagDocumentName repeats the pattern exactly; only the Java field name and its
			/// cache variable differ.
			/// </summary>
			[Register ("EXIF_TAG_DOCUMENT_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDocumentName {
				get {
					if (EXIF_TAG_DOCUMENT_NAME_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DOCUMENT_NAME_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The result of the first lookup is reused here. On the first get the ID goes
					// from zero to a resolved value, and on every later get the search is skipped.
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DOCUMENT_NAME_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DOCUMENT_NAME_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId, native_value);
					// Every path through the setter that creates a handle releases it before
					// returning, which keeps local reference use flat even when the setter is
					// called repeatedly.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagDotRange binds to EXIF_TAG_DOT_RANGE. A mismatch between the Register name
			/// and the lookup string would not be caught at compile time.
			/// </summary>
			[Register ("EXIF_TAG_DOT_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDotRange {
				get {
					if (EXIF_TAG_DOT_RANGE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DOT_RANGE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DOT_RANGE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DOT_RANGE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The conversion produces the handle that the Java side stores, so the value
					// written is the Java object behind the managed TagInfo.
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagExifImageLength and ExifTagExifImageWidth below are separate Java fields with
			/// separate cache variables. Assigning one never changes the other.
			/// </summary>
			[Register ("EXIF_TAG_EXIF_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageLength {
				get {
					if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId);
					// Each call to this getter returns a wrapper for the object currently in
					// EXIF_TAG_EXIF_IMAGE_LENGTH, so a set from anywhere is visible on the next
					// read.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("EXIF_TAG_EXIF_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageWidth {
				get {
					// Both accessors test and fill the same EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId, so
					// whichever runs first pays for the lookup.
					if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagExifOffset follows the same lazy lookup: the field is resolved once per
			/// process run and then addressed by its ID.
			/// </summary>
			[Register ("EXIF_TAG_EXIF_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifOffset {
				get {
					if (EXIF_TAG_EXIF_OFFSET_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_OFFSET_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXIF_OFFSET_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_OFFSET_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The store goes into the Java class's static storage, so the new value stays
					// there for as long as that class stays loaded.
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagExifVersion maps to EXIF_TAG_EXIF_VERSION; when copying this block, the field
			/// name must be changed in the attribute and in both lookup strings.
			/// </summary>
			[Register ("EXIF_TAG_EXIF_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifVersion {
				get {
					if (EXIF_TAG_EXIF_VERSION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_VERSION_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXIF_VERSION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_VERSION_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagExposure and the four Exposure properties that follow each wrap their own
			/// Java field. Their names share a prefix but not a cache variable.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposure {
				get {
					if (EXIF_TAG_EXPOSURE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_jfieldId, native_value);
					// The local reference is removed here because the JVM field already keeps the
					// object reachable.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagExposureCompensation has its own jfieldId cache. Reusing another property's
			/// cache variable would read or write the wrong field once that ID is set.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_COMPENSATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureCompensation {
				get {
					if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagExposureIndex is distinct from ExifTagExposureIndexExifIfd just below. Each
			/// has its own Java field name, its own cache variable and its own Register name.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_INDEX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndex {
				get {
					if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The longer name EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD must be used in the attribute and
			/// in both lookup strings; a shortened copy would bind this property to
			/// EXIF_TAG_EXPOSURE_INDEX instead.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndexExifIfd {
				get {
					if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId);
					// The returned wrapper is for the object held in
					// EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD, not the one held in the similarly named
					// EXPOSURE_INDEX field.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagExposureMode resolves EXIF_TAG_EXPOSURE_MODE on its first access, using the
			/// same descriptor as every other property here.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_MODE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureMode {
				get {
					if (EXIF_TAG_EXPOSURE_MODE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_MODE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_MODE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_MODE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagExposureProgram keeps the same cache-then-call order. The ID must be non-zero
			/// before GetStaticObjectField or SetStaticField uses it.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_PROGRAM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureProgram {
				get {
					if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value is converted immediately before the store, so the handle exists
					// only between this line and the DeleteLocalRef two lines below.
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagExposureTime is read and written through EXIF_TAG_EXPOSURE_TIME_jfieldId,
			/// which both accessors fill lazily.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureTime {
				get {
					if (EXIF_TAG_EXPOSURE_TIME_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_TIME_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_TIME_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_TIME_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagExtraSamples is the last binding and follows the same pattern as the others:
			/// it resolves lazily, reads with ownership transfer, and writes with an explicit
			/// release.
			/// </summary>
			[Register ("EXIF_TAG_EXTRA_SAMPLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExtraSamples {
				get {
					// If the lookup fails, the ID is not stored, so the next access tries the
					// lookup again.
					if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXTRA_SAMPLES_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId);
					// The getter leaves reference cleanup to GetObject through TransferLocalRef;
					// adding a DeleteLocalRef here as well would release the same reference twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXTRA_SAMPLES_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter owns this local handle until the DeleteLocalRef below, which is
					// the only place it is released.
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId, native_value);
					// The handle is released after the field has been updated, so the static field
					// stays the only long-lived reference created by this setter.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
