/*
 * Exposes the Java static fields of org.apache.sanselan.formats.tiff.write.TiffOutputField that
 * hold TagInfo objects as static C# properties, reading and writing them through JNI. Each
 * property has a matching _jfieldId field that caches the JNI field ID, which is resolved by name
 * and type descriptor on class_ref the first time either accessor runs. The getter reads the
 * object reference from the Java class and wraps it as a TagInfo that takes over the local
 * reference. The setter turns the managed value into a temporary local handle, stores it in the
 * Java field, then releases that handle. The values themselves live only in the Java class, so no
 * call order is required and each get sees the field's current value.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	public partial class TiffOutputField : global::Java.Lang.Object {

		public static partial class InterfaceConsts {

			// The following are fields from: org.apache.sanselan.formats.tiff.write.TiffOutputField

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_T4OPTIONS']"
			[Register ("EXIF_TAG_T4OPTIONS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT4options {
				// Reads the Java static EXIF_TAG_T4OPTIONS field on every call instead of keeping
				// a managed copy, so a value assigned from Java or through the setter shows up on
				// the next get.
				get {
					// A zero ID means the field has not been resolved yet; the first get or set
					// looks it up once, and later calls reuse the cached ID instead of searching
					// by name each time.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T4OPTIONS_jfieldId);
					// TransferLocalRef hands the local reference from the read to the returned
					// wrapper, which becomes responsible for releasing it, so the getter needs no
					// DeleteLocalRef of its own.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle yields a new local reference for the wrapped Java object,
					// or IntPtr.Zero when value is null, in which case the Java field ends up
					// holding null.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T4OPTIONS_jfieldId, native_value);
					// After the write the Java static field holds its own reference, so the
					// temporary local reference is released here; without this, local references
					// would pile up in the JNI local reference table when the setter runs
					// repeatedly in one native frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_T6OPTIONS']"
			[Register ("EXIF_TAG_T6OPTIONS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT6options {
				get {
					// The getter and setter of ExifTagT6options share this cached ID, so whichever
					// accessor runs first performs the single lookup for both.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle returned here is a JNI local reference; when the Java field
					// currently holds null it is IntPtr.Zero.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T6OPTIONS_jfieldId);
					// GetObject maps an IntPtr.Zero handle to null, so a null Java field comes
					// back as a null TagInfo rather than as an error.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter repeats the cache check because a set may come before any get,
					// and SetStaticField needs a resolved ID.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The write goes directly into the Java class, so every Java reader of
					// EXIF_TAG_T6OPTIONS sees the new TagInfo, not just managed callers.
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_T6OPTIONS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TARGET_PRINTER']"
			[Register ("EXIF_TAG_TARGET_PRINTER")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTargetPrinter {
				get {
					// The field name and the descriptor must match the Java field exactly; a
					// mismatch is not caught at compile time and makes the lookup fail with an
					// exception on first access.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The cached ID is used together with class_ref, the class whose static field
					// is read; the two belong together.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TARGET_PRINTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TARGET_PRINTER_jfieldId, native_value);
					// The handle is deleted only after SetStaticField has returned, because it
					// must still be valid while the write runs.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_THRESHOLDING']"
			[Register ("EXIF_TAG_THRESHOLDING")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagThresholding {
				// Each get crosses into the Java VM; a caller that holds the returned TagInfo
				// keeps the object that was in the field at that moment, and a later set replaces
				// the field without changing that held instance.
				get {
					// Only an ID equal to IntPtr.Zero triggers a lookup; any non-zero value in
					// EXIF_TAG_THRESHOLDING_jfieldId is used as it is.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_THRESHOLDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Passing null produces IntPtr.Zero here, and SetStaticField then stores a
					// Java null into EXIF_TAG_THRESHOLDING.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_THRESHOLDING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TIFF_EPSTANDARD_ID_1']"
			[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_1")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId1 {
				get {
					// JNI field IDs stay valid for as long as the class remains loaded, which is
					// why one lookup stored in a static field serves all later gets and sets of
					// EXIF_TAG_TIFF_EPSTANDARD_ID_1.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId);
					// The type argument determines the managed wrapper type, which matches the
					// TagInfo type named in the lookup descriptor.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Uses the same ID the getter caches, so a set followed by a get reads back
					// exactly the field that was written.
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TIFF_EPSTANDARD_ID_2']"
			[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_2")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId2 {
				get {
					// If GetStaticFieldID throws, the assignment never happens and the cached ID
					// stays zero, so the next access tries the lookup again.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId);
					// Returns a wrapper for whatever object the Java field holds right now; that
					// wrapper owns the reference taken over from the read.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId, native_value);
					// The local reference is released on every set, keeping the count of live
					// local references unchanged after each call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TILE_BYTE_COUNTS']"
			[Register ("EXIF_TAG_TILE_BYTE_COUNTS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileByteCounts {
				// This property is a thin view over the Java static field
				// EXIF_TAG_TILE_BYTE_COUNTS; with no managed backing store, the Java class is the
				// only place its value lives.
				get {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_BYTE_COUNTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Resolving here keeps the setter usable on its own, since without this check
					// a set that runs first would hand a zero field ID to SetStaticField.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_BYTE_COUNTS_jfieldId, native_value);
					// Releasing the handle after the store keeps the local reference count flat no
					// matter how often this setter is called from the same native frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TILE_DEPTH']"
			[Register ("EXIF_TAG_TILE_DEPTH")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileDepth {
				get {
					// The descriptor is the JNI form of the TagInfo class name, with slashes for
					// the package dots and wrapped in L and a semicolon; it tells JNI the declared
					// type of the field.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_DEPTH_jfieldId);
					// Because ownership of the local reference moves into the wrapper, also
					// calling DeleteLocalRef on __ret would free a reference the wrapper still
					// uses.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is created fresh for each set and lives only until the
					// DeleteLocalRef two steps later.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_DEPTH_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TILE_LENGTH']"
			[Register ("EXIF_TAG_TILE_LENGTH")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileLength {
				// As with the other getters here, only the first access to EXIF_TAG_TILE_LENGTH
				// pays for the lookup by name; later reads go straight through the cached ID.
				get {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The stored object must be compatible with TagInfo, the type named in the
					// lookup descriptor for this field.
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_LENGTH_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TILE_OFFSETS']"
			[Register ("EXIF_TAG_TILE_OFFSETS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileOffsets {
				get {
					// The cache is only a speed-up: clearing EXIF_TAG_TILE_OFFSETS_jfieldId back
					// to zero would simply cause another lookup on the next access.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_OFFSETS_jfieldId);
					// The returned TagInfo is a managed wrapper around the Java object; its
					// lifetime is governed by the reference it took over from __ret.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_OFFSETS_jfieldId, native_value);
					// Freed right after the write, because the local handle has no further use
					// once the Java field holds the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TILE_WIDTH']"
			[Register ("EXIF_TAG_TILE_WIDTH")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileWidth {
				get {
					// The lookup is keyed by both the name EXIF_TAG_TILE_WIDTH and the TagInfo
					// descriptor, so a Java field with the same name but another type would not be
					// found.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_WIDTH_jfieldId);
					// A null handle from the read becomes a null result here, so callers should be
					// ready for ExifTagTileWidth to return null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Assigns through class_ref and the cached ID, replacing whatever TagInfo the
					// Java field held before.
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TILE_WIDTH_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TIME_ZONE_OFFSET']"
			[Register ("EXIF_TAG_TIME_ZONE_OFFSET")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTimeZoneOffset {
				get {
					// A first access from either accessor fills
					// EXIF_TAG_TIME_ZONE_OFFSET_jfieldId; the other accessor then skips the
					// lookup.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIME_ZONE_OFFSET_jfieldId);
					// No DeleteLocalRef follows because TransferLocalRef has already moved
					// responsibility for the reference to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TIME_ZONE_OFFSET_jfieldId, native_value);
					// The local reference is released here, balancing the one created by
					// ToLocalJniHandle two steps earlier.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TRANSFER_FUNCTION']"
			[Register ("EXIF_TAG_TRANSFER_FUNCTION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferFunction {
				get {
					// Resolving by name at run time means a rename of EXIF_TAG_TRANSFER_FUNCTION
					// on the Java side shows up only as a failed lookup when this property is
					// first used.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_FUNCTION_jfieldId);
					// Builds the managed TagInfo from the handle read just before; a zero handle
					// gives null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The new value is visible to Java code and to later gets of
					// ExifTagTransferFunction alike, since both read the same static field.
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_FUNCTION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TRANSFER_RANGE']"
			[Register ("EXIF_TAG_TRANSFER_RANGE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferRange {
				get {
					// The cached ID for EXIF_TAG_TRANSFER_RANGE is shared with the setter below,
					// so only one lookup happens whichever accessor runs first.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_RANGE_jfieldId);
					// Ownership of the local reference read above passes to the returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFER_RANGE_jfieldId, native_value);
					// Each set creates exactly one local reference and deletes it here, so
					// repeated sets leave no extra references behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TRANSFOMATION']"
			[Register ("EXIF_TAG_TRANSFOMATION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransfomation {
				get {
					// The Java field name EXIF_TAG_TRANSFOMATION is used exactly as it is spelled
					// here; the lookup succeeds only if the Java field carries the same spelling.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFOMATION_jfieldId);
					// Returns the current TagInfo of EXIF_TAG_TRANSFOMATION, or null when the Java
					// field is null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Stores the handle in the field named by the cached ID, which must already be
					// resolved by the check just above.
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSFOMATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_TRANSPARENCY_INDICATOR']"
			[Register ("EXIF_TAG_TRANSPARENCY_INDICATOR")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransparencyIndicator {
				get {
					// Lazily resolves the ID for EXIF_TAG_TRANSPARENCY_INDICATOR on first use;
					// later accesses from either accessor reuse it.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId);
					// The wrapper takes over the local reference, so the getter itself releases
					// nothing.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// After this store the field refers to the object behind value, or to null
					// when value was null.
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_UNCOMPRESSED']"
			[Register ("EXIF_TAG_UNCOMPRESSED")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUncompressed {
				get {
					// The same lazy lookup as the other properties, for EXIF_TAG_UNCOMPRESSED; a
					// zero ID means no lookup has succeeded yet.
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_UNCOMPRESSED_jfieldId);
					// Hands the read reference to the TagInfo wrapper, with a zero handle giving
					// null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
						global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value yields IntPtr.Zero, so assigning null to ExifTagUncompressed
					// clears the Java field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField.InterfaceConsts.EXIF_TAG_UNCOMPRESSED_jfieldId, native_value);
					// The temporary handle is released once the Java field holds its own reference
					// to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		} /* End of InterfaceConsts */

	}

}
