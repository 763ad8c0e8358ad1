/*
 * Exposes a run of Java static TagInfo fields as static C# properties of the nested
 * InterfaceConsts class, so .NET code can read and write them through JNI. Each property has its
 * own cached field ID, which both of its accessors share. On first use, either accessor resolves
 * that ID against class_ref by field name and type descriptor, and later calls reuse it. Getters
 * read the field as a local reference and pass ownership of it to a managed wrapper. Setters turn
 * the managed value into a temporary local handle, store it in the field and release the handle;
 * no value is kept on the managed side, so each get reads the field's current contents.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	public partial class TiffReader : global::Org.Apache.Sanselan.Common.BinaryFileParser
	{
		public static partial class InterfaceConsts {
			/// <summary>
			/// Register binds this property to the Java static field TIFF_TAG_PREDICTOR. The same
			/// name appears in both GetStaticFieldID calls below, and all three spellings must
			/// match exactly, because JNI looks fields up by exact name.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_PREDICTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPredictor {
				// Every get makes a JNI round trip; only the field ID is cached, so a value
				// written by the setter, or by Java code, shows up on the next read.
				get {
					// Zero means the field ID has not been resolved yet. The lookup runs once, and
					// because the getter and setter share this one field, whichever accessor runs
					// first does it for both.
					if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
							TIFF_TAG_PREDICTOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a JNI local reference to the TagInfo object
					// that the field currently holds; it does not return a copy of that object.
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PREDICTOR_jfieldId);
					// TransferLocalRef hands the local reference in __ret to the wrapper, so this
					// getter must not delete __ret itself; deleting it here as well would release
					// the same reference twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter resolves the same field ID as the getter, so a property that is only
				// ever written still needs just one lookup.
				set {
					if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
							TIFF_TAG_PREDICTOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// SetStaticField needs a JNI handle rather than a managed object, so the value
					// is converted to a local reference that lives until it is deleted two lines
					// below.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Once stored, the Java field holds its own reference to the object, so the
					// object stays reachable from Java after the local handle is released.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_PREDICTOR_jfieldId, native_value);
					// Each set creates one local reference. Deleting it here keeps repeated sets
					// on a thread that never returns to Java, such as in a loop, from filling the
					// JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Same accessor pattern, bound to TIFF_TAG_PRIMARY_CHROMATICITIES. This property has
			/// its own field ID cache, so resolving one property's field never resolves another's.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_PRIMARY_CHROMATICITIES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPrimaryChromaticities {
				get {
					if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
							TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
					// The wrapper type is fixed as TagInfo, with the same ownership transfer that
					// every getter here uses.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
							TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId, native_value);
					// As in every setter, the delete comes only after SetStaticField has used the
					// handle.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_REFERENCE_BLACK_WHITE. Renaming the C# property changes nothing on
			/// the Java side, but renaming the Java field requires updating all three strings.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_REFERENCE_BLACK_WHITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
				get {
					// Because the lookup is lazy, a wrong name or a mismatched class fails only at
					// the first get or set, not when the type is loaded.
					if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
							TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
							TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The store must come before the DeleteLocalRef on the next line; if the
					// delete ran first, SetStaticField would receive a handle that is no longer
					// valid.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_RESOLUTION_UNIT. Like every property here it is static, so there
			/// is one Java field and one cached ID shared by all callers, not one per TiffReader
			/// instance.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagResolutionUnit {
				get {
					if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
							TIFF_TAG_RESOLUTION_UNIT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Every lookup, read and write in this class goes through class_ref, so all of
					// these properties depend on that single class reference.
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
							TIFF_TAG_RESOLUTION_UNIT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_ROWS_PER_STRIP, following the shared get/set pattern.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_ROWS_PER_STRIP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagRowsPerStrip {
				get {
					// This check and the assignment after it are not locked. Two threads racing
					// here would each perform the lookup and store the same field ID, so the only
					// cost is a repeated lookup.
					if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
							TIFF_TAG_ROWS_PER_STRIP_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
							TIFF_TAG_ROWS_PER_STRIP_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_SAMPLES_PER_PIXEL.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_SAMPLES_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSamplesPerPixel {
				get {
					if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
							TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A JNI local reference is valid only on the thread that received it and only
					// within the current native frame, so it is wrapped at once on the next line
					// instead of being stored.
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
							TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_SAMPLE_FORMAT; the property type stays TagInfo even though the
			/// field's name suggests a format value.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_SAMPLE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSampleFormat {
				get {
					if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
							TIFF_TAG_SAMPLE_FORMAT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
							TIFF_TAG_SAMPLE_FORMAT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle is made fresh on each set, even when the same TagInfo
					// object is assigned twice in a row.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_SMAX_SAMPLE_VALUE. The C# name differs from the Java constant only
			/// in casing and underscores, so search by the Java constant name when tracing the
			/// field.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_SMAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSmaxSampleValue {
				get {
					// Each property's ID field is tested separately, so resolving
					// TIFF_TAG_SMIN_SAMPLE_VALUE below does not resolve this one.
					if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
							TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
							TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_SMIN_SAMPLE_VALUE, mirroring TiffTagSmaxSampleValue above with its
			/// own cached ID.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_SMIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSminSampleValue {
				get {
					if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
							TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
							TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_SOFTWARE; even here the property returns the TagInfo object
			/// itself, not any text the tag may carry.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSoftware {
				get {
					if (TIFF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
							TIFF_TAG_SOFTWARE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SOFTWARE_jfieldId);
					// Reading this property yields the object now held in the Java field, so a
					// replacement made through the setter is what the next call returns.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
							TIFF_TAG_SOFTWARE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SOFTWARE_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_STRIP_BYTE_COUNTS.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripByteCounts {
				get {
					if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == IntPtr.Zero)
							TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId);
					// Ownership of __ret moves to the wrapper here, just as in every other getter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == IntPtr.Zero)
							TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_STRIP_OFFSETS; it has the same shape as TiffTagStripByteCounts but
			/// keeps a separate field ID.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_STRIP_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripOffsets {
				get {
					if (TIFF_TAG_STRIP_OFFSETS_jfieldId == IntPtr.Zero)
							TIFF_TAG_STRIP_OFFSETS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_STRIP_OFFSETS_jfieldId == IntPtr.Zero)
							TIFF_TAG_STRIP_OFFSETS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The write targets only this property's Java field, identified by
					// TIFF_TAG_STRIP_OFFSETS_jfieldId; no other property changes.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_SUBFILE_TYPE.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSubfileType {
				get {
					if (TIFF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
							TIFF_TAG_SUBFILE_TYPE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
							TIFF_TAG_SUBFILE_TYPE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_T4_OPTIONS; the digit in the name is part of the exact lookup
			/// string and must stay as written.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_T4_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT4Options {
				get {
					if (TIFF_TAG_T4_OPTIONS_jfieldId == IntPtr.Zero)
							TIFF_TAG_T4_OPTIONS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_T4_OPTIONS_jfieldId == IntPtr.Zero)
							TIFF_TAG_T4_OPTIONS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_T6_OPTIONS, with the same digit-sensitive lookup as
			/// TiffTagT4Options.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_T6_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT6Options {
				get {
					if (TIFF_TAG_T6_OPTIONS_jfieldId == IntPtr.Zero)
							TIFF_TAG_T6_OPTIONS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T6_OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_T6_OPTIONS_jfieldId == IntPtr.Zero)
							TIFF_TAG_T6_OPTIONS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_T6_OPTIONS_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_TARGET_PRINTER.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_TARGET_PRINTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTargetPrinter {
				get {
					if (TIFF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
							TIFF_TAG_TARGET_PRINTER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
							TIFF_TAG_TARGET_PRINTER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
			/// <summary>
			/// Bound to TIFF_TAG_THRESHHOLDING. The spelling with two Hs must be kept in all three
			/// strings, because the lookup matches the Java field name exactly.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_THRESHHOLDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagThreshholding {
				get {
					if (TIFF_TAG_THRESHHOLDING_jfieldId == IntPtr.Zero)
							TIFF_TAG_THRESHHOLDING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_THRESHHOLDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_THRESHHOLDING_jfieldId == IntPtr.Zero)
							TIFF_TAG_THRESHHOLDING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Like every setter in this class, this one converts, stores and deletes in
					// that fixed order, leaving no local reference behind once it returns.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_THRESHHOLDING_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
