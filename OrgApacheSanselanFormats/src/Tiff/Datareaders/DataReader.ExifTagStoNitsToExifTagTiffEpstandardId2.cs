#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {
	public abstract partial class DataReader : global::Java.Lang.Object {

		public static partial class InterfaceConsts {

			/// <summary>
			/// The RegisterAttribute string records the Java field name this managed property
			/// stands for; it is the same name passed to GetStaticFieldID in both accessors below.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_STO_NITS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStoNits {
				// Returns a managed TagInfo for whatever object the Java field references at the
				// time of the call; only the field ID is cached, never the value, so a later
				// change to the field is seen on the next read.
				get {
					// IntPtr.Zero marks an ID not yet looked up. On first access the ID is zero,
					// so GetStaticFieldID resolves it from the name and the JNI type descriptor
					// and stores it; every later access finds a nonzero ID and skips the lookup.
					// The descriptor must match the Java field's declared type exactly or the
					// lookup fails.
					if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField yields a JNI local reference to the object the field
					// currently holds, or zero when the Java field is null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STO_NITS_jfieldId);
					// TransferLocalRef hands the local reference to GetObject, which takes over
					// releasing it; that is why the getter has no DeleteLocalRef, and adding one
					// would release the same reference twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the Java static field itself, so any later read of EXIF_TAG_STO_NITS,
				// from managed or Java code, sees the assigned TagInfo.
				set {
					// Same lazy lookup as the getter; both accessors share one cached ID, so
					// whichever of them runs first performs the lookup for both.
					if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle produces a local JNI reference to the Java object behind
					// value; the managed wrapper keeps its own reference, so this one only has to
					// live until the store below.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					// Once stored, the Java field refers to the object on its own, independent of
					// the local handle used to pass it in.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_STO_NITS_jfieldId, __ret);
					// The local reference is deleted only after SetStaticField returns, since
					// deleting it earlier would pass JNI an invalid handle; skipping the delete
					// would leave one local reference slot in use per assignment.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_STRIP_ROW_COUNTS with the same get and set pattern; its ID lives in
			/// its own static, so resolving one field never fills or overwrites another property's
			/// cached ID.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_STRIP_ROW_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStripRowCounts {
				get {
					// A zero ID here means only that this field has not been resolved yet, even if
					// other properties in this class already have been.
					if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId);
					// Ownership of the local reference moves to the returned wrapper, so the
					// getter leaves no JNI reference behind.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId, __ret);
					// The local handle is released right after the store; the field keeps the
					// object reachable.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SUBFILE_TYPE; the setter replaces the Java field's value for all
			/// users of that field, not just for managed callers.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubfileType {
				get {
					if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read happens on every get, so the result reflects the field's value at
					// the moment of the call.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					// Stores the reference created just above; the order convert, store, delete is
					// needed because the handle must still be valid during the store.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SUBJECT_DISTANCE, following the same lookup, read and write steps as
			/// the properties above.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUBJECT_DISTANCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistance {
				get {
					// First get or set of this property pays for GetStaticFieldID; later calls
					// reuse the stored ID.
					if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SUBJECT_DISTANCE_RANGE, a separate Java field from
			/// EXIF_TAG_SUBJECT_DISTANCE with its own cached ID.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUBJECT_DISTANCE_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistanceRange {
				get {
					if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId);
					// A zero reference from the read gives a null TagInfo rather than a wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SUBJECT_LOCATION_1; the numeric suffix is part of the Java field name
			/// and must appear exactly as written in each lookup string.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUBJECT_LOCATION_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation1 {
				get {
					if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SUBJECT_LOCATION_2, a field distinct from
			/// EXIF_TAG_SUBJECT_LOCATION_1; each is resolved and cached on its own.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUBJECT_LOCATION_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation2 {
				get {
					if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A fresh local reference is made on each assignment and released three steps
					// later, so repeated sets do not accumulate references.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SUB_IFD with the same TagInfo descriptor as every other property
			/// here; only the field name differs.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubIfd {
				get {
					if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_IFD_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SUB_SEC_TIME; reads and writes go straight to the Java static field
			/// with no managed copy kept.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUB_SEC_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTime {
				get {
					if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SUB_SEC_TIME_DIGITIZED, a separate field from the other two
			/// SUB_SEC_TIME properties, each with its own ID.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUB_SEC_TIME_DIGITIZED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeDigitized {
				get {
					if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SUB_SEC_TIME_ORIGINAL using the same lazily resolved ID and ownership
			/// handling as the properties before it.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUB_SEC_TIME_ORIGINAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeOriginal {
				get {
					if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_T4OPTIONS; the managed name ExifTagT4options differs in case from the
			/// Java field, and only the string in the lookup decides which field is reached.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_T4OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT4options {
				get {
					if (EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_T6OPTIONS, resolved and cached independently of EXIF_TAG_T4OPTIONS.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_T6OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT6options {
				get {
					if (EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_TARGET_PRINTER with the same JNI get and set steps.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_TARGET_PRINTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTargetPrinter {
				get {
					if (EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_THRESHOLDING; both accessors resolve the same field name, so either
			/// may fill the cached ID first.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_THRESHOLDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagThresholding {
				get {
					if (EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_TIFF_EPSTANDARD_ID_1; as with the other properties, the getter's
			/// result is owned by the managed wrapper and the setter's local handle is released
			/// after the store.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_TIFF_EPSTANDARD_ID_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId1 {
				get {
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_TIFF_EPSTANDARD_ID_2, separate from EXIF_TAG_TIFF_EPSTANDARD_ID_1 and
			/// with its own cached field ID.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_TIFF_EPSTANDARD_ID_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId2 {
				get {
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId);
					// TransferLocalRef again makes the wrapper responsible for the local
					// reference, so no explicit delete follows.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId, __ret);
					// Releases the temporary local reference once the field holds the value,
					// keeping each assignment from leaving a reference behind.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
		}
	}
}
