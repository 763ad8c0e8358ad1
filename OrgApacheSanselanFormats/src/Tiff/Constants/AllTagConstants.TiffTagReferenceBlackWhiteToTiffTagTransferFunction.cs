/*
 * Exposes a run of static TagInfo fields of the Java class behind class_ref as C# static
 * properties, each a read-write bridge through JNI. Each property has its own static IntPtr that
 * caches the JNI field ID. Whichever accessor runs first looks the ID up by Java field name and
 * the TagInfo type descriptor, and later calls reuse it. The getter reads the field's object
 * reference and passes it to GetObject, which returns the managed TagInfo wrapper and takes over
 * the local reference. The setter turns the managed value into a local JNI handle, stores it into
 * the Java static field, then releases that handle; beyond class_ref the properties share no
 * state.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class AllTagConstants : Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for TIFF_TAG_REFERENCE_BLACK_WHITE, where IntPtr.Zero means not yet
		/// resolved. It stays zero until the first get or set. Once filled it is never reset, so
		/// every later call skips the lookup.
		/// </summary>
		static IntPtr TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId;
		/// <summary>
		/// Register ties the property to the Java member name for the binding layer. That name and
		/// the strings passed to GetStaticFieldID must match the Java class, while the C# property
		/// name may differ.
		/// </summary>
		[Register ("TIFF_TAG_REFERENCE_BLACK_WHITE")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
			get {
				// Both accessors repeat this lazy lookup, so either may be first. There is no
				// lock, so two threads racing here may each call GetStaticFieldID, and both store
				// an ID for the same field.
				if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
					TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new local reference, or IntPtr.Zero when the Java
				// field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
				// TransferLocalRef hands ownership of __ret to GetObject, which frees the local
				// reference, so the getter does not delete it itself. A zero handle comes back as
				// null rather than as a wrapper.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
					TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle yields a fresh local reference to the Java peer of value; a
				// null value gives IntPtr.Zero, so assigning null stores Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The store changes the Java static field itself, so Java code reading this member
				// sees the new TagInfo as well, not only this binding.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId, native_value);
				// The local reference is needed only for the store. Once stored, the field holds
				// the object itself, so deleting the handle here keeps local references from
				// piling up when setters run many times on one thread.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same lazy-cache rule as the other IDs: one cache per Java field, never shared, since a
		/// field ID identifies exactly one field of the class.
		/// </summary>
		static IntPtr TIFF_TAG_RESOLUTION_UNIT_jfieldId;
		[Register ("TIFF_TAG_RESOLUTION_UNIT")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagResolutionUnit {
			get {
				// The field name and descriptor here must match the Java field exactly; a mismatch
				// makes the JNI lookup fail instead of returning an ID.
				if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					TIFF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each read goes back to Java, so a value stored through the setter, or by Java
				// code, shows up on the next read. Only the field ID is cached on the managed
				// side.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					TIFF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Worked case: assigning a TagInfo creates one local reference here. The next two
				// lines store it and then delete it, so the thread ends with the same number of
				// local references it started with.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Static, so the cached ID lasts for the process and serves every call; JNI field IDs stay
		/// valid while the Java class stays loaded.
		/// </summary>
		static IntPtr TIFF_TAG_ROWS_PER_STRIP_jfieldId;
		[Register ("TIFF_TAG_ROWS_PER_STRIP")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagRowsPerStrip {
			get {
				if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
					TIFF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The getter keeps no copy of the returned TagInfo, so two reads separated by a
				// write return wrappers for different Java objects.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
					TIFF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The setter does no check on value; whatever is passed, null included, goes
				// straight into the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Each block here differs only in the Java field name and the names of its cache field and
		/// property. The JNI descriptor string is the same TagInfo type in every one.
		/// </summary>
		static IntPtr TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId;
		[Register ("TIFF_TAG_SAMPLES_PER_PIXEL")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSamplesPerPixel {
			get {
				if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
					TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// __ret is a local reference, valid only on the calling thread and only until
				// GetObject takes it over.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
					TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Order matters: the handle is created before the store and deleted only after it,
				// since SetStaticField reaches the object through it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_SAMPLE_FORMAT, separate from TIFF_TAG_SAMPLES_PER_PIXEL above despite
		/// the close names; swapping the two strings would make each property read the other's
		/// field.
		/// </summary>
		static IntPtr TIFF_TAG_SAMPLE_FORMAT_jfieldId;
		[Register ("TIFF_TAG_SAMPLE_FORMAT")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSampleFormat {
			get {
				if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
					TIFF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
					TIFF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// As in every setter, resolving the ID first lets a set be the very first access
				// to this field without a prior get.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_SMAX_SAMPLE_VALUE. Its partner TIFF_TAG_SMIN_SAMPLE_VALUE below has
		/// its own cache, so using one leaves the other at IntPtr.Zero until it is first used.
		/// </summary>
		static IntPtr TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId;
		[Register ("TIFF_TAG_SMAX_SAMPLE_VALUE")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSmaxSampleValue {
			get {
				if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// When the Java field holds null, this read returns zero and the property yields
				// null, so callers should be ready for a null TagInfo.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_SMIN_SAMPLE_VALUE, filled on first use by either accessor below.
		/// </summary>
		static IntPtr TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId;
		[Register ("TIFF_TAG_SMIN_SAMPLE_VALUE")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSminSampleValue {
			get {
				if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId, native_value);
				// Deleting a zero handle, as after assigning null, just releases nothing; the
				// reference count is unchanged either way.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_SOFTWARE. Like every block here, it reads a TagInfo object, not the
		/// tag's value in an image file.
		/// </summary>
		static IntPtr TIFF_TAG_SOFTWARE_jfieldId;
		[Register ("TIFF_TAG_SOFTWARE")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSoftware {
			get {
				if (TIFF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SOFTWARE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SOFTWARE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_STRIP_BYTE_COUNTS, kept apart from TIFF_TAG_STRIP_OFFSETS below;
		/// reading both costs two lookups the first time and two JNI reads every time.
		/// </summary>
		static IntPtr TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId;
		[Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripByteCounts {
			get {
				if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_STRIP_OFFSETS; the lookup string here must stay in step with the
		/// Register name above it.
		/// </summary>
		static IntPtr TIFF_TAG_STRIP_OFFSETS_jfieldId;
		[Register ("TIFF_TAG_STRIP_OFFSETS")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripOffsets {
			get {
				if (TIFF_TAG_STRIP_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_STRIP_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_STRIP_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_STRIP_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_SUBFILE_TYPE, resolved lazily in the same way as the others.
		/// </summary>
		static IntPtr TIFF_TAG_SUBFILE_TYPE_jfieldId;
		[Register ("TIFF_TAG_SUBFILE_TYPE")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSubfileType {
			get {
				if (TIFF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_T4_OPTIONS; the Java name keeps its digit, and the C# property name
		/// TiffTagT4Options is derived from it.
		/// </summary>
		static IntPtr TIFF_TAG_T4_OPTIONS_jfieldId;
		[Register ("TIFF_TAG_T4_OPTIONS")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT4Options {
			get {
				if (TIFF_TAG_T4_OPTIONS_jfieldId == IntPtr.Zero)
					TIFF_TAG_T4_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_T4_OPTIONS_jfieldId == IntPtr.Zero)
					TIFF_TAG_T4_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_T6_OPTIONS, a separate field from TIFF_TAG_T4_OPTIONS with its own
		/// ID.
		/// </summary>
		static IntPtr TIFF_TAG_T6_OPTIONS_jfieldId;
		[Register ("TIFF_TAG_T6_OPTIONS")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT6Options {
			get {
				if (TIFF_TAG_T6_OPTIONS_jfieldId == IntPtr.Zero)
					TIFF_TAG_T6_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T6_OPTIONS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_T6_OPTIONS_jfieldId == IntPtr.Zero)
					TIFF_TAG_T6_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_T6_OPTIONS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_TARGET_PRINTER, filled on the first get or set.
		/// </summary>
		static IntPtr TIFF_TAG_TARGET_PRINTER_jfieldId;
		[Register ("TIFF_TAG_TARGET_PRINTER")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTargetPrinter {
			get {
				if (TIFF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
					TIFF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
					TIFF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_THRESHHOLDING; the lookup string must keep this exact spelling to
		/// find the Java field.
		/// </summary>
		static IntPtr TIFF_TAG_THRESHHOLDING_jfieldId;
		[Register ("TIFF_TAG_THRESHHOLDING")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagThreshholding {
			get {
				if (TIFF_TAG_THRESHHOLDING_jfieldId == IntPtr.Zero)
					TIFF_TAG_THRESHHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_THRESHHOLDING_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_THRESHHOLDING_jfieldId == IntPtr.Zero)
					TIFF_TAG_THRESHHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_THRESHHOLDING_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_TILE_BYTE_COUNTS, kept apart from TIFF_TAG_TILE_OFFSETS in the same
		/// way as the strip pair above.
		/// </summary>
		static IntPtr TIFF_TAG_TILE_BYTE_COUNTS_jfieldId;
		[Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileByteCounts {
			get {
				if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_TILE_LENGTH; TIFF_TAG_TILE_WIDTH further down is resolved and cached
		/// independently.
		/// </summary>
		static IntPtr TIFF_TAG_TILE_LENGTH_jfieldId;
		[Register ("TIFF_TAG_TILE_LENGTH")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileLength {
			get {
				if (TIFF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_LENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_TILE_OFFSETS, resolved on first use.
		/// </summary>
		static IntPtr TIFF_TAG_TILE_OFFSETS_jfieldId;
		[Register ("TIFF_TAG_TILE_OFFSETS")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileOffsets {
			get {
				if (TIFF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_TILE_WIDTH, resolved on first use.
		/// </summary>
		static IntPtr TIFF_TAG_TILE_WIDTH_jfieldId;
		[Register ("TIFF_TAG_TILE_WIDTH")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileWidth {
			get {
				if (TIFF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_WIDTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for TIFF_TAG_TRANSFER_FUNCTION, the last field bridged here; it follows the same
		/// lookup, read and write steps as every block above.
		/// </summary>
		static IntPtr TIFF_TAG_TRANSFER_FUNCTION_jfieldId;
		[Register ("TIFF_TAG_TRANSFER_FUNCTION")]
		public static unsafe Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferFunction {
			get {
				if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId);
				// The wrapper returned here is the managed TagInfo for the Java object stored in
				// the field at the moment of the read.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId, native_value);
				// Releasing the handle last leaves the Java field holding the new TagInfo.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	};
}
