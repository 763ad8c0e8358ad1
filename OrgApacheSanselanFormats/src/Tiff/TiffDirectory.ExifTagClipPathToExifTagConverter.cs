/*
 * Exposes static TagInfo fields of a Java constants interface to C# as static properties, one per
 * Java field. Each property reads and writes the Java value directly through JNI and keeps no C#
 * copy of it. Each getter and setter first looks up the Java field ID by name and type descriptor
 * on class_ref, then stores that ID in a variable kept for that field alone. The name lookup
 * therefore runs only while that variable is still zero. Reads wrap the returned local reference
 * in a managed TagInfo. Writes turn the managed value into a temporary local reference, store it
 * in the Java field, then release it.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	// Metadata.xml XPath class reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']"
	public partial class TiffDirectory : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {
		// Metadata.xml XPath interface reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']"
		public static partial class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_CLIP_PATH']"
			[Register ("EXIF_TAG_CLIP_PATH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagClipPath {
				// Every read goes to the Java static field, so a value that Java code changes is
				// seen on the next read.
				get {
					// IntPtr.Zero means the field ID has not been looked up yet. Once a lookup
					// succeeds, the stored ID is reused and the search by name is skipped.
					if (EXIF_TAG_CLIP_PATH_jfieldId == IntPtr.Zero)
						EXIF_TAG_CLIP_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Returns a JNI local reference to the TagInfo object the Java field holds at
					// this moment.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId);
					// TransferLocalRef gives the local reference to the managed wrapper, which
					// then owns it. That is why this getter never calls DeleteLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing replaces the Java static field itself, so later reads from C# or from
				// Java see the new object.
				set {
					// The setter repeats the getter's lazy lookup, so either accessor can be the
					// first one called.
					if (EXIF_TAG_CLIP_PATH_jfieldId == IntPtr.Zero)
						EXIF_TAG_CLIP_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Makes a local reference for the managed value. It lasts only until it is
					// deleted two lines below.
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					// Once the field is set, the Java field holds its own reference to the object.
					// This is why the temporary handle can be freed straight after the store.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId, __value);
					// Releasing the local reference stops repeated writes from piling up local
					// references in the current JNI frame.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_CODING_METHODS']"
			[Register ("EXIF_TAG_CODING_METHODS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCodingMethods {
				get {
					// The field name and the type descriptor together pick out the field. The
					// descriptor names TagInfo in JNI form, so a Java field of any other type
					// would not be found.
					if (EXIF_TAG_CODING_METHODS_jfieldId == IntPtr.Zero)
						EXIF_TAG_CODING_METHODS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CODING_METHODS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CODING_METHODS_jfieldId);
					// The local reference from the line above passes to the returned wrapper here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The ID lookup runs before any handle is made. If the lookup fails, the
					// setter stops with nothing to clean up.
					if (EXIF_TAG_CODING_METHODS_jfieldId == IntPtr.Zero)
						EXIF_TAG_CODING_METHODS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CODING_METHODS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CODING_METHODS_jfieldId, __value);
					// The handle is freed only after SetStaticField, because it must still be
					// valid while the store runs.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_COLOR_CHARACTERIZATION']"
			[Register ("EXIF_TAG_COLOR_CHARACTERIZATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorCharacterization {
				get {
					// Each property has its own ID variable, so looking up one field never fills
					// in the ID of another.
					if (EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_CHARACTERIZATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId);
					// The generic argument sets TagInfo as the managed type of the wrapper handed
					// back to the caller.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_CHARACTERIZATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					// The store uses class_ref, the same class the ID was looked up on, because a
					// field ID fits only the class it came from.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_COLOR_MAP']"
			[Register ("EXIF_TAG_COLOR_MAP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMap {
				get {
					// The first access pays for GetStaticFieldID. Later accesses only compare the
					// stored ID with zero.
					if (EXIF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MAP_jfieldId);
					// No TagInfo object is cached on the C# side. Each read costs one JNI call
					// plus building a wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MAP_jfieldId, __value);
					// Deletes only the local handle. The object stays reachable through the Java
					// static field.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_COLOR_MATRIX_1']"
			[Register ("EXIF_TAG_COLOR_MATRIX_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix1 {
				get {
					// The name string here must match the Java field exactly, digit suffix
					// included, or the lookup fails.
					if (EXIF_TAG_COLOR_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MATRIX_1_jfieldId);
					// Returns a wrapper over the object the Java field holds right now.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					// Writes the new reference into the field that the getter above reads.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MATRIX_1_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_COLOR_MATRIX_2']"
			[Register ("EXIF_TAG_COLOR_MATRIX_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix2 {
				get {
					// Same lazy lookup as in the other properties, but with its own ID variable
					// and field name.
					if (EXIF_TAG_COLOR_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MATRIX_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					// After this store, earlier wrappers returned by the getter still point to the
					// object that was replaced.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MATRIX_2_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_COLOR_RESPONSE_UNIT']"
			[Register ("EXIF_TAG_COLOR_RESPONSE_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorResponseUnit {
				get {
					// The ID is filled in on the first get or set, whichever comes first.
					if (EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					// The local handle from the line above is the value written into the Java
					// field.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_COLOR_SEQUENCE']"
			[Register ("EXIF_TAG_COLOR_SEQUENCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSequence {
				get {
					// Skips the lookup once an ID other than zero is stored.
					if (EXIF_TAG_COLOR_SEQUENCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_SEQUENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SEQUENCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_SEQUENCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_SEQUENCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_SEQUENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SEQUENCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_SEQUENCE_jfieldId, __value);
					// Frees the handle after the write, as every setter here does.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_COLOR_SPACE']"
			[Register ("EXIF_TAG_COLOR_SPACE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSpace {
				get {
					// Looks up the ID only when none is stored yet; the ID is then reused for the
					// rest of the process.
					if (EXIF_TAG_COLOR_SPACE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_SPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_SPACE_jfieldId);
					// The wrapper takes ownership of the local reference from the line above.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_SPACE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_SPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_SPACE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_COLOR_TABLE']"
			[Register ("EXIF_TAG_COLOR_TABLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorTable {
				get {
					// Resolving by name and descriptor on class_ref ties this property to one
					// static field of the Java interface.
					if (EXIF_TAG_COLOR_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_TABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_TABLE_jfieldId, __value);
					// Must stay after SetStaticField, because deleting first would hand the store
					// a handle that is no longer valid.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_COMPONENTS_CONFIGURATION']"
			[Register ("EXIF_TAG_COMPONENTS_CONFIGURATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagComponentsConfiguration {
				get {
					// The stored field ID lets later reads and writes go straight to the field.
					if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					// Replaces the Java field's value for all code that reads it.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_COMPRESSED_BITS_PER_PIXEL']"
			[Register ("EXIF_TAG_COMPRESSED_BITS_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompressedBitsPerPixel {
				get {
					// The lookup is lazy, so this Java field is not located until the first
					// access.
					if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					// Stores the handle made from the assigned value.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_COMPRESSION']"
			[Register ("EXIF_TAG_COMPRESSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompression {
				get {
					// Same check as in the setter below, so both accessors share one stored ID.
					if (EXIF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPRESSION_jfieldId);
					// The local reference is consumed here, so the caller gets a wrapper with no
					// handle left to release.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPRESSION_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES']"
			[Register ("EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConsecutiveBadFaxLines {
				get {
					// The first use resolves the ID, and every later use reuses it.
					if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					// The write goes straight to the Java field, with no managed copy in between.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_CONTRAST_1']"
			[Register ("EXIF_TAG_CONTRAST_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast1 {
				get {
					// Resolves the ID once per field and stores it for later calls.
					if (EXIF_TAG_CONTRAST_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONTRAST_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONTRAST_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONTRAST_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONTRAST_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONTRAST_1_jfieldId, __value);
					// Releases the temporary reference made for this write.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_CONTRAST_2']"
			[Register ("EXIF_TAG_CONTRAST_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast2 {
				get {
					// The name string selects the field with the 2 suffix, separate from the
					// property before it.
					if (EXIF_TAG_CONTRAST_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONTRAST_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONTRAST_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONTRAST_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONTRAST_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONTRAST_2_jfieldId, __value);
					// Freed after the store, like every setter in this class.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/android-api/package[@name='org.apache.sanselan.formats.tiff']/interface[@name='TiffDirectory.TiffDirectoryConstants']/field[@name='EXIF_TAG_CONVERTER']"
			[Register ("EXIF_TAG_CONVERTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConverter {
				get {
					// Looks up the field ID the first time and stores it for all later gets and
					// sets of this property.
					if (EXIF_TAG_CONVERTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONVERTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONVERTER_jfieldId);
					// Wraps the returned reference as a TagInfo, and the wrapper takes over
					// releasing it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONVERTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONVERTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle ((Java.Lang.Object) value);
					// Writes into the field that the getter above reads, so a later get returns
					// the object just assigned.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONVERTER_jfieldId, __value);
					// Deleting the temporary local reference leaves the stored value in place.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
	}
}
