/*
 * Exposes Java static fields of type TagInfo as static C# properties, with each getter reading and
 * each setter writing its Java field through JNI. Each property keeps its own JNI field ID in a
 * static IntPtr. The ID stays zero until the first get or set, and from then on both accessors
 * reuse it. A read hands the returned local reference to a managed TagInfo wrapper. A write
 * creates a temporary local reference from the managed value, stores it in the field, then deletes
 * it. Every lookup goes through the shared class_ref, and each field name string must match its
 * Register name and the Java field exactly.
 */
namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class TiffTagConstants
	{
		/// <summary>
		/// Cached JNI field ID for TIFF_TAG_SMAX_SAMPLE_VALUE. IntPtr.Zero means it has not been
		/// looked up yet; once nonzero, the getter and the setter below both reuse it.
		/// </summary>
		static System.IntPtr TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId;
		/// <summary>
		/// The registered name ties this property to the Java field of the same name, so it must
		/// stay identical to the string passed to GetStaticFieldID.
		/// </summary>
		[global::Android.Runtime.Register ("TIFF_TAG_SMAX_SAMPLE_VALUE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSmaxSampleValue {
			get {
				// The field ID is resolved only on the first access, whether that is a get or a
				// set, and every later call reuses the stored result.
				if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the object currently held in the Java field as a JNI local reference. Only
				// the field ID is cached, not the object, so a later assignment to the field is
				// seen on the next read.
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
				// TransferLocalRef gives ownership of the local reference to the wrapper
				// machinery, which is why this getter has no matching DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Turns the managed value into a fresh local reference, which this setter owns and
				// must release.
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// After this call the Java static field holds its own reference to the object,
				// separate from the temporary local one.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId, __ret);
				// Frees the temporary local reference. Without this line, each assignment would
				// leave one extra local reference alive in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_SMIN_SAMPLE_VALUE, kept apart from the max-sample-value ID because
		/// each Java field has its own ID.
		/// </summary>
		static System.IntPtr TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_SMIN_SAMPLE_VALUE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSminSampleValue {
			get {
				// The descriptor string gives the TagInfo type in JNI form: an L, then the
				// slash-separated class path, then a semicolon. It must match the field's declared
				// Java type for the lookup to find the field.
				if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
				// Converts the raw handle into a managed TagInfo. Every getter in this file uses
				// the same conversion and the same ownership rule.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Writes the new TagInfo into TIFF_TAG_SMIN_SAMPLE_VALUE, so later reads of
				// TiffTagSminSampleValue see it, whether they come from C# or from Java.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// The field is static, so a single lookup serves every caller of TiffTagSoftware.
		/// </summary>
		static System.IntPtr TIFF_TAG_SOFTWARE_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_SOFTWARE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSoftware {
			// Each read makes a JNI call to fetch the field's current value, even after the ID has
			// been cached.
			get {
				if (TIFF_TAG_SOFTWARE_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_SOFTWARE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SOFTWARE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SOFTWARE_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_SOFTWARE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// The order here matches every other setter: convert, store, then delete. Deleting
				// before SetStaticField would pass JNI a reference that had already been released.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SOFTWARE_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// One of twenty cached IDs in this file. Each is paired with exactly one property and
		/// guarded by the same zero check.
		/// </summary>
		static System.IntPtr TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripByteCounts {
			get {
				// The check and the assignment are not synchronized, so two threads reaching this
				// line together may both run the lookup and both store an ID for the same field.
				if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId);
				// The wrapper returned here takes over the local reference obtained on the line
				// above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Stores into TIFF_TAG_STRIP_BYTE_COUNTS using the ID resolved just above.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_STRIP_OFFSETS, resolved against class_ref, the Java class whose
		/// static fields these properties expose.
		/// </summary>
		static System.IntPtr TIFF_TAG_STRIP_OFFSETS_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_STRIP_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripOffsets {
			get {
				if (TIFF_TAG_STRIP_OFFSETS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_STRIP_OFFSETS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField needs a resolved ID, which is why the zero check runs
				// before it in the getter as well.
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_STRIP_OFFSETS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_STRIP_OFFSETS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Example: assigning TiffTagStripOffsets = someTagInfo turns someTagInfo into a
				// local handle here, stores that handle in the Java field on the next line, and
				// then releases it.
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_SUBFILE_TYPE, shared by both accessors of TiffTagSubfileType.
		/// </summary>
		static System.IntPtr TIFF_TAG_SUBFILE_TYPE_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_SUBFILE_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSubfileType {
			// Reading and writing share the ID, so a property that is only ever set still resolves
			// its ID once, inside the setter.
			get {
				if (TIFF_TAG_SUBFILE_TYPE_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_SUBFILE_TYPE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId);
				// Wraps the returned handle as a TagInfo; the local reference now belongs to that
				// conversion.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SUBFILE_TYPE_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_SUBFILE_TYPE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId, __ret);
				// The Java field now holds its own reference, so releasing this local one leaves
				// the stored value intact.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// ID cache for TIFF_TAG_T4_OPTIONS. Nothing in this code resets it to zero once it has
		/// been set.
		/// </summary>
		static System.IntPtr TIFF_TAG_T4_OPTIONS_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_T4_OPTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT4Options {
			get {
				if (TIFF_TAG_T4_OPTIONS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_T4_OPTIONS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each call returns a new local reference to whatever object the Java field holds
				// at that moment.
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_T4_OPTIONS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_T4_OPTIONS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Assigns through the cached ID; the descriptor used in the lookup fixes the value
				// type as TagInfo.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		static System.IntPtr TIFF_TAG_T6_OPTIONS_jfieldId;
		/// <summary>
		/// The C# property name can change freely, but the Register string and the lookup string
		/// must both stay TIFF_TAG_T6_OPTIONS to reach the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("TIFF_TAG_T6_OPTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT6Options {
			get {
				if (TIFF_TAG_T6_OPTIONS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_T6_OPTIONS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T6_OPTIONS_jfieldId);
				// The getter needs no cleanup, because ownership of the handle passes to the
				// returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_T6_OPTIONS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_T6_OPTIONS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Creates the temporary handle that the next two lines store and then free.
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_T6_OPTIONS_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_TARGET_PRINTER, zero until first use.
		/// </summary>
		static System.IntPtr TIFF_TAG_TARGET_PRINTER_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_TARGET_PRINTER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTargetPrinter {
			get {
				if (TIFF_TAG_TARGET_PRINTER_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TARGET_PRINTER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId);
				// The same get pattern as the other properties: cached ID, static read, then
				// ownership transfer.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TARGET_PRINTER_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TARGET_PRINTER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Replaces whatever TagInfo the Java field held before this assignment.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId, __ret);
				// Releases only the temporary handle; the object stays reachable through the Java
				// field.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		static System.IntPtr TIFF_TAG_THRESHHOLDING_jfieldId;
		/// <summary>
		/// The lookup strings below must match this registered name exactly as written.
		/// </summary>
		[global::Android.Runtime.Register ("TIFF_TAG_THRESHHOLDING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagThreshholding {
			get {
				if (TIFF_TAG_THRESHHOLDING_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_THRESHHOLDING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_THRESHHOLDING_jfieldId);
				// Converts the local reference to TiffTagThreshholding's return value and hands
				// over its ownership.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_THRESHHOLDING_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_THRESHHOLDING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Writes to TIFF_TAG_THRESHHOLDING; the ID is guaranteed nonzero here by the check
				// above.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_THRESHHOLDING_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_TILE_BYTE_COUNTS, separate from the strip byte counts ID because
		/// the two are different Java fields.
		/// </summary>
		static System.IntPtr TIFF_TAG_TILE_BYTE_COUNTS_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileByteCounts {
			get {
				if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the tile byte counts TagInfo currently held by the Java class.
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId, __ret);
				// Balances the ToLocalJniHandle call two lines up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_TILE_LENGTH, resolved lazily like every other ID in this file.
		/// </summary>
		static System.IntPtr TIFF_TAG_TILE_LENGTH_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_TILE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileLength {
			get {
				if (TIFF_TAG_TILE_LENGTH_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TILE_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_LENGTH_jfieldId);
				// The returned TagInfo wraps the Java object; the handle is not deleted here
				// because the wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TILE_LENGTH_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TILE_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Stores into the Java static field, so the change is global to every reader of
				// TIFF_TAG_TILE_LENGTH.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_LENGTH_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_TILE_OFFSETS.
		/// </summary>
		static System.IntPtr TIFF_TAG_TILE_OFFSETS_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_TILE_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileOffsets {
			get {
				// Runs only while the ID is still zero, which is normally just the first access.
				if (TIFF_TAG_TILE_OFFSETS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TILE_OFFSETS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TILE_OFFSETS_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TILE_OFFSETS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId, __ret);
				// Required cleanup for the handle created by ToLocalJniHandle; the getter has no
				// equivalent step.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_TILE_WIDTH, shared by the getter and setter of TiffTagTileWidth.
		/// </summary>
		static System.IntPtr TIFF_TAG_TILE_WIDTH_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_TILE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileWidth {
			get {
				if (TIFF_TAG_TILE_WIDTH_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TILE_WIDTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_WIDTH_jfieldId);
				// Gives ownership of the handle read on the line above to the TagInfo conversion.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TILE_WIDTH_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TILE_WIDTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Writes the new value through the ID cached for TIFF_TAG_TILE_WIDTH.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_WIDTH_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_TRANSFER_FUNCTION.
		/// </summary>
		static System.IntPtr TIFF_TAG_TRANSFER_FUNCTION_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_TRANSFER_FUNCTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferFunction {
			get {
				if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TRANSFER_FUNCTION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId);
				// Like every getter here, this produces the managed TagInfo from a local reference
				// whose ownership is transferred.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TRANSFER_FUNCTION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Stores the converted handle; the next line then frees that handle.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_TRANSFER_RANGE, independent of the transfer function ID.
		/// </summary>
		static System.IntPtr TIFF_TAG_TRANSFER_RANGE_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_TRANSFER_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferRange {
			get {
				if (TIFF_TAG_TRANSFER_RANGE_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TRANSFER_RANGE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId);
				// Returns the TagInfo currently in TIFF_TAG_TRANSFER_RANGE.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_TRANSFER_RANGE_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_TRANSFER_RANGE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId, __ret);
				// Removes the local reference now that the Java field keeps its own.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_UNKNOWN, looked up by that exact Java name.
		/// </summary>
		static System.IntPtr TIFF_TAG_UNKNOWN_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_UNKNOWN")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagUnknown {
			get {
				if (TIFF_TAG_UNKNOWN_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_UNKNOWN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_UNKNOWN_jfieldId);
				// Wraps the value of TIFF_TAG_UNKNOWN as a TagInfo, taking over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_UNKNOWN_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_UNKNOWN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Overwrites the Java-side TIFF_TAG_UNKNOWN value for every later reader.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_UNKNOWN_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_WHITE_POINT.
		/// </summary>
		static System.IntPtr TIFF_TAG_WHITE_POINT_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_WHITE_POINT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagWhitePoint {
			get {
				if (TIFF_TAG_WHITE_POINT_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_WHITE_POINT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_WHITE_POINT_jfieldId);
				// Converts and returns the field's object; the same ownership rule applies as in
				// the other getters.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_WHITE_POINT_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_WHITE_POINT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_WHITE_POINT_jfieldId, __ret);
				// Releases the temporary reference made for the assignment.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_XMP, resolved on first get or set.
		/// </summary>
		static System.IntPtr TIFF_TAG_XMP_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_XMP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXmp {
			get {
				if (TIFF_TAG_XMP_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_XMP_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_XMP_jfieldId);
				// Returns the TagInfo held in TIFF_TAG_XMP as a managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_XMP_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_XMP_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Writes the value into TIFF_TAG_XMP through the cached ID.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_XMP_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for TIFF_TAG_XPOSITION, the last of the twenty cached IDs.
		/// </summary>
		static System.IntPtr TIFF_TAG_XPOSITION_jfieldId;
		[global::Android.Runtime.Register ("TIFF_TAG_XPOSITION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXposition {
			get {
				if (TIFF_TAG_XPOSITION_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_XPOSITION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_XPOSITION_jfieldId);
				// Takes ownership of the local reference and returns it as a TagInfo.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_XPOSITION_jfieldId == System.IntPtr.Zero)
					TIFF_TAG_XPOSITION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Stores the new TagInfo in TIFF_TAG_XPOSITION before the temporary handle is
				// freed on the next line.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_XPOSITION_jfieldId, __ret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__ret);
			}
		}
	}
}
