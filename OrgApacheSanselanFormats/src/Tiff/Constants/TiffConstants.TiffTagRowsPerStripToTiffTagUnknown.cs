/*
 * Exposes twenty static TagInfo fields of a Java class to C# as static properties, and each
 * property passes straight through to the Java field instead of keeping a managed copy. Every
 * accessor resolves its JNI field ID on first use, caches it in a per-property static field, and
 * then reads or writes through the class reference class_ref, which all the properties share.
 * Getters hand the returned local reference over to a managed wrapper. Setters make a temporary
 * local reference for the new value and delete it once the Java field has been written. Calls can
 * come in any order, because whichever accessor of a property runs first does the lookup.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class TiffConstants
	{
		/// <summary>
		/// The Register name must match the Java field name exactly, because the same string is
		/// passed to GetStaticFieldID below and the binding tooling uses it to pair this property
		/// with that field.
		/// </summary>
		[Register ("TIFF_TAG_ROWS_PER_STRIP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagRowsPerStrip {
			// The value is read again from the Java field on every get, so a change made through
			// the setter or by Java code shows on the next read. Only the field ID is cached.
			get {
				// IntPtr.Zero means the ID has not been resolved yet. After the first successful
				// lookup this test is false, and later calls skip the name and signature search.
				if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
					TIFF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new JNI local reference to whatever object the
				// Java field currently holds.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId);
				// TransferLocalRef passes ownership of the local reference to the wrapper, so this
				// method must not delete __ret itself.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy lookup, so a property can be assigned before it has ever
			// been read.
			set {
				// The descriptor is standard JNI type syntax: an L, the class name with slashes,
				// then a semicolon. It must name TagInfo, or the ID lookup will not match the
				// field.
				if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
					TIFF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle yields a local reference to the Java object behind value. This
				// method creates that reference, so it also has to release it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// JNI stores its own reference in the static field, so the Java side keeps the
				// object after the local handle is gone.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId, native_value);
				// The temporary reference is deleted only after SetStaticField returns. Without
				// this step a setter called from a long-lived native frame would keep adding local
				// references until the frame ends.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Has the same structure as the other properties but its own cached ID field, so resolving
		/// one property never resolves another.
		/// </summary>
		[Register ("TIFF_TAG_SAMPLES_PER_PIXEL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSamplesPerPixel {
			// Reads the Java static each time, which gives the current TagInfo object rather than
			// a value copied into managed memory.
			get {
				// The check and the assignment are not locked. If two threads race, both look the
				// ID up and store the same value, because a field's ID stays fixed while its class
				// is loaded.
				if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
					TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId);
				// The wrapper returned here owns the local reference from the previous line.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
					TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local reference for the assigned value, paired with the DeleteLocalRef two lines
				// below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The field name string here, in both lookups and in this attribute, must be kept the same
		/// if the Java field is ever renamed.
		/// </summary>
		[Register ("TIFF_TAG_SAMPLE_FORMAT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSampleFormat {
			get {
				// Lazy ID resolution, repeated in both accessors because each may be the first to
				// run.
				if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
					TIFF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId);
				// Ownership of the local reference passes to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
					TIFF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writes the new TagInfo reference into the Java class's static slot named above.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Property name and Java field name differ only in casing and underscores. The binding
		/// links them through the Register string, not the C# identifier.
		/// </summary>
		[Register ("TIFF_TAG_SMAX_SAMPLE_VALUE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSmaxSampleValue {
			get {
				// Resolves TIFF_TAG_SMAX_SAMPLE_VALUE against class_ref once, then reuses the
				// cached ID.
				if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
				// Wraps the returned handle, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId, native_value);
				// Frees the setter's temporary handle once the store has completed.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Follows the same get and set pattern, with its own field-ID cache.
		/// </summary>
		[Register ("TIFF_TAG_SMIN_SAMPLE_VALUE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSminSampleValue {
			get {
				// The first access from either accessor fills TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId.
				if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The stored object becomes visible at once to Java code that reads this static
				// field.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same accessor pair, bound to TIFF_TAG_SOFTWARE through the Register name.
		/// </summary>
		[Register ("TIFF_TAG_SOFTWARE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSoftware {
			get {
				if (TIFF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Fetches a fresh local reference on every read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SOFTWARE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SOFTWARE_jfieldId, native_value);
				// Deleting here keeps the setter from building up local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same pattern, bound to TIFF_TAG_STRIP_BYTE_COUNTS.
		/// </summary>
		[Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripByteCounts {
			get {
				if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the live Java value through the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId, native_value);
				// Releases the setter's own local reference. The Java field keeps its separate
				// reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same pattern, bound to TIFF_TAG_STRIP_OFFSETS.
		/// </summary>
		[Register ("TIFF_TAG_STRIP_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripOffsets {
			get {
				if (TIFF_TAG_STRIP_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_STRIP_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId);
				// TransferLocalRef means the returned wrapper now holds the handle.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_STRIP_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_STRIP_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId, native_value);
				// Local reference cleanup after the static store.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same pattern, bound to TIFF_TAG_SUBFILE_TYPE.
		/// </summary>
		[Register ("TIFF_TAG_SUBFILE_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSubfileType {
			get {
				// The lookup cost is paid once per property, not once per access.
				if (TIFF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					TIFF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId, native_value);
				// Temporary handle released after the write.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same pattern, bound to TIFF_TAG_T4_OPTIONS. The name is used exactly as the Java class
		/// spells it.
		/// </summary>
		[Register ("TIFF_TAG_T4_OPTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT4Options {
			get {
				if (TIFF_TAG_T4_OPTIONS_jfieldId == IntPtr.Zero)
					TIFF_TAG_T4_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Live read of the Java static.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_T4_OPTIONS_jfieldId == IntPtr.Zero)
					TIFF_TAG_T4_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId, native_value);
				// Releases the setter's local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same pattern, bound to TIFF_TAG_T6_OPTIONS.
		/// </summary>
		[Register ("TIFF_TAG_T6_OPTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT6Options {
			get {
				if (TIFF_TAG_T6_OPTIONS_jfieldId == IntPtr.Zero)
					TIFF_TAG_T6_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T6_OPTIONS_jfieldId);
				// Ownership of the handle moves into the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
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
		/// Same pattern, bound to TIFF_TAG_TARGET_PRINTER.
		/// </summary>
		[Register ("TIFF_TAG_TARGET_PRINTER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTargetPrinter {
			get {
				if (TIFF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
					TIFF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads through the ID cached on first use.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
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
		/// Bound to TIFF_TAG_THRESHHOLDING. The spelling in all three strings must match the Java
		/// field as declared.
		/// </summary>
		[Register ("TIFF_TAG_THRESHHOLDING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagThreshholding {
			get {
				if (TIFF_TAG_THRESHHOLDING_jfieldId == IntPtr.Zero)
					TIFF_TAG_THRESHHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_THRESHHOLDING_jfieldId);
				// The wrapper takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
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
		/// Same pattern, bound to TIFF_TAG_TILE_BYTE_COUNTS.
		/// </summary>
		[Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileByteCounts {
			get {
				if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId, native_value);
				// Local reference released after the store.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same pattern, bound to TIFF_TAG_TILE_LENGTH.
		/// </summary>
		[Register ("TIFF_TAG_TILE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileLength {
			get {
				if (TIFF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_LENGTH_jfieldId);
				// Returns a wrapper for the object the field holds right now.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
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
		/// Same pattern, bound to TIFF_TAG_TILE_OFFSETS.
		/// </summary>
		[Register ("TIFF_TAG_TILE_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileOffsets {
			get {
				if (TIFF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Stores the value's reference into the Java static.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same pattern, bound to TIFF_TAG_TILE_WIDTH.
		/// </summary>
		[Register ("TIFF_TAG_TILE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileWidth {
			get {
				if (TIFF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_WIDTH_jfieldId, native_value);
				// Temporary handle freed.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same pattern, bound to TIFF_TAG_TRANSFER_FUNCTION.
		/// </summary>
		[Register ("TIFF_TAG_TRANSFER_FUNCTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferFunction {
			get {
				if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId);
				// Ownership passes to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same pattern, bound to TIFF_TAG_TRANSFER_RANGE.
		/// </summary>
		[Register ("TIFF_TAG_TRANSFER_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferRange {
			get {
				if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
					TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
					TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId, native_value);
				// Releases the setter's local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The last property in this part of the class, bound to TIFF_TAG_UNKNOWN with the same
		/// cached-ID accessors.
		/// </summary>
		[Register ("TIFF_TAG_UNKNOWN")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagUnknown {
			get {
				if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
					TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_UNKNOWN_jfieldId);
				// Live read, and the returned wrapper owns the handle.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
					TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_UNKNOWN_jfieldId, native_value);
				// Deletes the temporary reference after the store, as every setter here does.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
