/*
 * Exposes static TagInfo fields of a Java class to C# as read-write static properties, each bound
 * by field name through JNI. Each property follows the same path. On first use of either accessor
 * it looks up the Java field ID from the field name and type descriptor, then caches that ID in
 * its own static field. A get reads the Java field and wraps the returned reference as a managed
 * TagInfo. A set turns the managed value into a local handle, writes it into the Java field and
 * releases the handle. The getter and setter of a property share its cached ID and class_ref.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffDirectory : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {
		public static partial class InterfaceConsts {
			/// <summary>
			/// The attribute names the Java static field this property stands for. The lookup
			/// itself uses the string passed to GetStaticFieldID below, so the two names must stay
			/// identical.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RASTER_PADDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRasterPadding {
				// Returns whatever the Java field holds at the moment of the call. The property
				// keeps no managed copy of the value.
				get {
					// IntPtr.Zero marks the ID as not yet looked up, so only the first access pays
					// for the name lookup. The descriptor "L...;" is the JNI form of the TagInfo
					// class type. It must match the Java field's declared type or the lookup
					// fails.
					if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This read happens on every get, so a value written by the setter, or by Java
					// code, is seen on the next get. The result is a local JNI reference.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId);
					// TransferLocalRef hands that local reference to GetObject, which takes care
					// of releasing it. That is why the getter, unlike the setter, has no
					// DeleteLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java static field itself. Any Java or managed code that reads
				// EXIF_TAG_RASTER_PADDING afterwards sees the new object, not just callers of this
				// property.
				set {
					// Uses the same cache as the getter. If the setter runs before any get, it
					// performs the lookup here, and later gets reuse the stored ID.
					if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// JNI calls take raw handles rather than managed wrappers, so the value is
					// first turned into a local reference the JVM can accept.
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The JVM stores the object in the field itself. The field then keeps the
					// object reachable after the local handle is released on the next line.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId, value_jnicast);
					// Must come after SetStaticField, because deleting first would pass a freed
					// handle. Without it, the local reference stays alive until the enclosing JNI
					// frame ends, and repeated sets would pile up references.
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Same get and set pattern as above, bound to the Java field EXIF_TAG_RATING through
			/// its own cached ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RATING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRating {
				get {
					// This cache is separate from every other property's, so looking up one field
					// never fills the ID for another.
					if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The handle is only needed for the duration of this call, so the setter
					// releases it right after the write.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_RATING_PERCENT. It is a separate Java field from EXIF_TAG_RATING,
			/// with its own ID and value.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RATING_PERCENT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRatingPercent {
				get {
					if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId);
					// Ownership of the fresh local reference passes to the wrapper call, so
					// nothing is left to free here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_RAW_DATA_UNIQUE_ID. The setter and getter must keep the same field
			/// name string, since either one may be the first to fill the cached ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RAW_DATA_UNIQUE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawDataUniqueId {
				get {
					if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads through class_ref, the same class handle every property here uses, so
					// each one targets the same Java class.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Writes the new reference into the shared static field, replacing the value
					// every later reader sees.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_RAW_FILE, following the lazy lookup, read-and-wrap, and
			/// write-then-release steps described at the top.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RAW_FILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawFile {
				get {
					if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_FILE_jfieldId);
					// Each get may hand back a wrapper built from a new local reference, because
					// the value is read fresh from Java every time.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_FILE_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_REDUCTION_MATRIX_1. The trailing digit is part of the Java field name
			/// and must match exactly in the lookup string.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_REDUCTION_MATRIX_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReductionMatrix1 {
				get {
					if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId);
					// Wraps the Java object as a TagInfo. The cast type and the field descriptor
					// must both name the same class.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId, value_jnicast);
					// Releasing after the write keeps the pattern balanced: one local reference
					// created and one deleted per set.
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_REDUCTION_MATRIX_2, a distinct Java field from the _1 variant above,
			/// with its own cached ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_REDUCTION_MATRIX_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReductionMatrix2 {
				get {
					if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A fresh read each time, so no stale value survives a write from either side.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_REFERENCE_BLACK_WHITE with the same lazily cached field ID scheme.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_REFERENCE_BLACK_WHITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReferenceBlackWhite {
				get {
					if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
					// The getter needs no cleanup step, because TransferLocalRef gives the
					// reference to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId, value_jnicast);
					// Dropped only after SetStaticField has copied the reference into the field.
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_RELATED_IMAGE_FILE_FORMAT. Its ID is filled by whichever accessor
			/// runs first.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RELATED_IMAGE_FILE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageFileFormat {
				get {
					if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId);
					// Converts the raw JNI reference into the managed TagInfo type the property
					// declares.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_RELATED_IMAGE_LENGTH. Its lookup is independent of the neighbouring
			/// width property.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RELATED_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageLength {
				get {
					if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads the static field's current content through the cached ID.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A local handle is made for the write because JNI cannot accept the managed
					// object directly.
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_RELATED_IMAGE_WIDTH, using the same pattern as the length property
			/// just above.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RELATED_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageWidth {
				get {
					if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId);
					// Local reference ownership moves into GetObject, so no explicit delete is
					// needed here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_RELATED_SOUND_FILE through its own cached field ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RELATED_SOUND_FILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedSoundFile {
				get {
					if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId);
					// Returns a managed TagInfo for the Java object read on this call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Stores the new value into the Java class's static field, where all readers
					// see it.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_RESOLUTION_UNIT. Changing the name here without changing the lookup
			/// string would leave the two out of step.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagResolutionUnit {
				get {
					if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId);
					// A reference obtained on this call is wrapped and handed off in one step.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The order is fixed: convert, write, then delete the temporary handle.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_ROWS_PER_STRIP, following the same lazy lookup as the other
			/// properties.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_ROWS_PER_STRIP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRowsPerStrip {
				get {
					if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
						EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId);
					// Wraps the value read from Java, transferring ownership of the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
						EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The field now holds its own reference, so this temporary one can go.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SAMPLES_PER_PIXEL, with its own cached ID separate from
			/// EXIF_TAG_SAMPLE_FORMAT.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SAMPLES_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSamplesPerPixel {
				get {
					if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId);
					// Produces a managed wrapper from the fresh local reference read above.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Writes through the cached ID filled by the first get or set.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SAMPLE_FORMAT. Its name differs from SAMPLES_PER_PIXEL, so its lookup
			/// string must be kept distinct.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SAMPLE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSampleFormat {
				get {
					if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId);
					// The getter returns the current Java value with no caching of the object
					// itself.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Publishes the new TagInfo in the Java static field for every reader.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId, value_jnicast);
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_SATURATION_1, the last property here. It is built the same way as all
			/// the others.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_SATURATION_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSaturation1 {
				get {
					if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads the Java field fresh, as every getter here does.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr value_jnicast = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_1_jfieldId, value_jnicast);
					// Frees the temporary handle once the Java field holds the value, closing the
					// setter.
					JNIEnv.DeleteLocalRef (value_jnicast);
				}
			}
		}
	}
}
