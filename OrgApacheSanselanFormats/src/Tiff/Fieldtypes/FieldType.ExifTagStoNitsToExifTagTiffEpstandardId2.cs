/*
 * Exposes a run of static TagInfo fields of a Java class to managed code, one read-write static
 * property per field, all inside the nested InterfaceConsts class of the partial FieldType. Every
 * getter and setter follows the same path. On first use it looks up the JNI field ID by Java name
 * and type descriptor, then caches it in a per-field variable that the getter and setter share. It
 * then reads or writes the static field through class_ref. Reads wrap the returned local reference
 * in a managed TagInfo, while writes turn the managed value into a local JNI handle, store it and
 * release that handle. No property depends on another, so they can be used in any order.
 */
using System;
using Android.Runtime;
using Java.IO;
using Java.Lang;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{
	public abstract partial class FieldType : Org.Apache.Sanselan.Common.BinaryFileFunctions
	{
		public static partial class InterfaceConsts
		{
			/// <summary>
			/// The Register attribute ties this property to the Java field EXIF_TAG_STO_NITS, and
			/// the same string is passed to GetStaticFieldID below, so changing one without the
			/// other leaves the lookup pointing at a different or missing Java field.
			/// </summary>
			[Register ("EXIF_TAG_STO_NITS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStoNits
			{
				// Each read crosses into Java and returns a wrapper for whatever object the field
				// holds at that moment, so a value assigned from the Java side after an earlier
				// read is seen here.
				get
				{
					// IntPtr.Zero marks an ID that has not been looked up yet. The lookup runs on
					// first access, and later calls reuse the cached ID, which JNI keeps valid
					// while the class behind class_ref stays loaded.
					if (EXIF_TAG_STO_NITS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a new local reference to the object the field
					// currently refers to; the object itself is shared with Java, not copied.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STO_NITS_jfieldId);
					// TransferLocalRef hands that local reference to the wrapper, which takes over
					// releasing it, so the getter has no DeleteLocalRef of its own, unlike the
					// setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter replaces the Java static field itself, so every reader of that field,
				// managed or Java, sees the new TagInfo afterwards.
				set
				{
					// The setter checks and fills the same cached ID variable as the getter, so
					// whichever of the two runs first pays for the lookup and the other reuses it.
					if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle produces a local reference that belongs to this call and
					// must be released by it.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// After SetStaticField returns, the Java field refers to the object on its own
					// and no longer needs the local handle.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_STO_NITS_jfieldId, __value);
					// Releasing the local reference right away keeps repeated assignments from
					// filling the JNI local reference table, which has a limited size on each
					// thread.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same pattern as ExifTagStoNits, bound by the Register string to the Java field
			/// EXIF_TAG_STRIP_ROW_COUNTS.
			/// </summary>
			[Register ("EXIF_TAG_STRIP_ROW_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStripRowCounts
			{
				get
				{
					// The descriptor string is a JNI type signature: L, the class name with
					// slashes in place of dots, then a semicolon. It must match the Java field's
					// declared type, or the lookup fails instead of returning an ID.
					if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Uses the ID cached just above; if that ID came from a different field, this
					// would silently read the wrong field, so the name strings must stay paired
					// with their own ID variable.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// The setter repeats the null-ID check because it may be the first accessor
					// ever called for this field.
					if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SUBFILE_TYPE through its own ID variable, separate
			/// from the other properties.
			/// </summary>
			[Register ("EXIF_TAG_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubfileType
			{
				get
				{
					// Trace of two reads: on the first, the ID variable is IntPtr.Zero, so
					// GetStaticFieldID runs and stores a nonzero ID. On the second, the check
					// fails and the read goes straight to GetStaticObjectField, making one JNI
					// call instead of two.
					if (EXIF_TAG_SUBFILE_TYPE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SUBJECT_DISTANCE; reading and writing follow the
			/// same lookup, fetch-or-store and release steps as the first property.
			/// </summary>
			[Register ("EXIF_TAG_SUBJECT_DISTANCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistance
			{
				get
				{
					if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// EXIF_TAG_SUBJECT_DISTANCE_RANGE begins with the previous field's name, but JNI
			/// matches the whole string, so this property has its own field and ID and never reads
			/// the previous one.
			/// </summary>
			[Register ("EXIF_TAG_SUBJECT_DISTANCE_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistanceRange
			{
				get
				{
					if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// The _1 and _2 Java fields are separate fields with separate cached IDs; the managed
			/// names ExifTagSubjectLocation1 and ExifTagSubjectLocation2 reach them only through
			/// the Register and lookup strings.
			/// </summary>
			[Register ("EXIF_TAG_SUBJECT_LOCATION_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation1
			{
				get
				{
					if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SUBJECT_LOCATION_2; writing it leaves the _1 field unchanged.
			/// </summary>
			[Register ("EXIF_TAG_SUBJECT_LOCATION_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation2
			{
				get
				{
					if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// This accessor only moves a TagInfo reference in and out of EXIF_TAG_SUB_IFD and does
			/// nothing else for it.
			/// </summary>
			[Register ("EXIF_TAG_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubIfd
			{
				get
				{
					if (EXIF_TAG_SUB_IFD_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_IFD_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SUB_SEC_TIME; the _DIGITIZED and _ORIGINAL fields that follow are
			/// distinct Java fields with their own IDs.
			/// </summary>
			[Register ("EXIF_TAG_SUB_SEC_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTime
			{
				get
				{
					if (EXIF_TAG_SUB_SEC_TIME_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// System.IntPtr.Zero and IntPtr.Zero, both used in these setters, name the
					// same value because the file imports System.
					if (EXIF_TAG_SUB_SEC_TIME_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SUB_SEC_TIME_DIGITIZED; the cached ID is specific to this name and
			/// class_ref.
			/// </summary>
			[Register ("EXIF_TAG_SUB_SEC_TIME_DIGITIZED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeDigitized
			{
				get
				{
					if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SUB_SEC_TIME_ORIGINAL, following the same getter and setter steps
			/// as the properties above.
			/// </summary>
			[Register ("EXIF_TAG_SUB_SEC_TIME_ORIGINAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeOriginal
			{
				get
				{
					if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// The managed name lowercases the part after the digit (T4options), while the lookup
			/// uses the exact upper-case Java name EXIF_TAG_T4OPTIONS. JNI names are
			/// case-sensitive, so the lookup string must keep the Java spelling.
			/// </summary>
			[Register ("EXIF_TAG_T4OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT4options
			{
				get
				{
					if (EXIF_TAG_T4OPTIONS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_T4OPTIONS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_T6OPTIONS, a separate Java field from the T4 one, with its own
			/// cached ID.
			/// </summary>
			[Register ("EXIF_TAG_T6OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT6options
			{
				get
				{
					if (EXIF_TAG_T6OPTIONS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_T6OPTIONS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_TARGET_PRINTER; like the others, each read returns the field's
			/// current object rather than one captured at first access.
			/// </summary>
			[Register ("EXIF_TAG_TARGET_PRINTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTargetPrinter
			{
				get
				{
					if (EXIF_TAG_TARGET_PRINTER_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_TARGET_PRINTER_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_THRESHOLDING through the same lookup, fetch-or-store and release
			/// steps.
			/// </summary>
			[Register ("EXIF_TAG_THRESHOLDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagThresholding
			{
				get
				{
					if (EXIF_TAG_THRESHOLDING_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_THRESHOLDING_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// The _1 and _2 suffixes again mark two distinct Java fields,
			/// EXIF_TAG_TIFF_EPSTANDARD_ID_1 and EXIF_TAG_TIFF_EPSTANDARD_ID_2, each with its own
			/// ID variable.
			/// </summary>
			[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId1
			{
				get
				{
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Last property in this part of InterfaceConsts, bound to
			/// EXIF_TAG_TIFF_EPSTANDARD_ID_2.
			/// </summary>
			[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId2
			{
				get
				{
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId);
					// The TagInfo type argument matches the descriptor used in the lookup, so the
					// object in the field is of that Java type when it is wrapped.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId, __value);
					// The local handle is freed even though the field now refers to the object,
					// because the field holds its own reference.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
	}
}
