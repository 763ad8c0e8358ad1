/*
 * Exposes Java static fields of the DataReader interface, each holding a TagInfo for an EXIF tag,
 * as static C# properties on the nested InterfaceConsts class. Every property follows one pattern.
 * The JNI field ID is looked up by name and type descriptor on first use and cached in a matching
 * _jfieldId field. The getter reads the Java field and wraps the returned reference, and the
 * setter turns the managed object into a JNI handle, writes it and releases that handle. Only
 * field IDs are cached; values are read from Java on every access, so a write through a setter is
 * seen by later reads from either side.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']"
	public abstract partial class DataReader : Java.Lang.Object {

		public static partial class InterfaceConsts {
			// The following are fields from: org.apache.sanselan.formats.tiff.datareaders.DataReader
			[global::Android.Runtime.Register ("EXIF_TAG_CODING_METHODS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCodingMethods {
				// Each read goes through JNI rather than a managed copy, so the getter returns
				// whatever the Java field holds at that moment.
				get {
					// The field ID is resolved once and then reused, with IntPtr.Zero marking it
					// as not yet looked up. The name and the descriptor string must match the Java
					// declaration exactly, or the lookup cannot succeed.
					if (EXIF_TAG_CODING_METHODS_jfieldId == IntPtr.Zero)
						EXIF_TAG_CODING_METHODS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CODING_METHODS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The call yields a JNI local reference to the TagInfo, which is valid only in
					// the current native frame until it is handed off on the next line.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CODING_METHODS_jfieldId);
					// TransferLocalRef gives ownership of that local reference to the runtime, so
					// it is not deleted here; deleting it here as well would release it twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning changes the Java static field itself, so Java code that reads the
				// field afterwards also sees the new TagInfo.
				set {
					// The setter repeats the lazy lookup because it may run before any get has
					// cached the ID.
					if (EXIF_TAG_CODING_METHODS_jfieldId == IntPtr.Zero)
						EXIF_TAG_CODING_METHODS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CODING_METHODS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle creates a new local reference for the managed value. This
					// method owns that reference, which is why it is released in the finally
					// block.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						// class_ref and the cached ID together name the static field being
						// written.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_CODING_METHODS_jfieldId, native_value);
					} finally {
						// Runs even if SetStaticField throws, so a set never leaves its local
						// reference behind. Local references are limited per native frame, and
						// repeated sets without this step would pile them up.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Register ties this property to the Java field it names, which is the same name
			/// passed to GetStaticFieldID below, so both must change together.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_CHARACTERIZATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorCharacterization {
				// EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId is shared by the get and set accessors,
				// so whichever runs first does the lookup for both.
				get {
					if (EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_CHARACTERIZATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_CHARACTERIZATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle exists only for the duration of the write and is freed in the
					// finally block whether or not the write succeeds.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same read-and-wrap pattern as above, keyed to the Java field EXIF_TAG_COLOR_MAP.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MAP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMap {
				get {
					if (EXIF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MAP_jfieldId);
					// GetObject<T> produces the managed TagInfo wrapper for the reference and
					// takes over the local reference because of TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MAP_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The managed name drops the underscore before the digit, while the Java field keeps
			/// it as EXIF_TAG_COLOR_MATRIX_1, and lookups must use the Java spelling.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MATRIX_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix1 {
				get {
					if (EXIF_TAG_COLOR_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MATRIX_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converting, writing and releasing happen in that order: the handle must
					// exist before SetStaticField and must not be deleted until after it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MATRIX_1_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Mirrors ExifTagColorMatrix1 but has its own cached ID, because field IDs are per
			/// field, not per type.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MATRIX_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix2 {
				get {
					if (EXIF_TAG_COLOR_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads the field fresh, so a value set from Java after the ID was cached is
					// still returned.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MATRIX_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MATRIX_2_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps the Java field EXIF_TAG_COLOR_RESPONSE_UNIT; its descriptor names the TagInfo
			/// class by its slash-separated Java path.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_RESPONSE_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorResponseUnit {
				get {
					if (EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Any TagInfo wrapper may be assigned; its Java object becomes the new static
					// field value.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_COLOR_SEQUENCE with the same lazily cached ID and per-access read.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_SEQUENCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSequence {
				get {
					if (EXIF_TAG_COLOR_SEQUENCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_SEQUENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SEQUENCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_SEQUENCE_jfieldId);
					// Ownership of the local reference passes to the wrapper here, so the getter
					// has no cleanup step of its own, unlike the setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_SEQUENCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_SEQUENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SEQUENCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_SEQUENCE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_COLOR_SPACE, following the lookup, read and wrap steps shown for the
			/// first property.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_SPACE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSpace {
				get {
					if (EXIF_TAG_COLOR_SPACE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_SPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_SPACE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_SPACE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_SPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle is scoped to this setter call and is not stored anywhere.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_SPACE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_COLOR_TABLE, keyed by its own _jfieldId cache.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_TABLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorTable {
				get {
					if (EXIF_TAG_COLOR_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_TABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The cache check sits inside each accessor rather than in a static
					// constructor, so no JNI lookup happens until a property is first used.
					if (EXIF_TAG_COLOR_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_COLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_TABLE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_COMPONENTS_CONFIGURATION, returning a TagInfo read from Java on each
			/// get.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COMPONENTS_CONFIGURATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagComponentsConfiguration {
				get {
					if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						// Writes through the same ID the getter uses, so a later get returns the
						// object set here.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_COMPRESSED_BITS_PER_PIXEL; the descriptor marks an object type with a
			/// leading L and a trailing semicolon around the class path.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COMPRESSED_BITS_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompressedBitsPerPixel {
				get {
					if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						// Same convert, write and release sequence as the other setters, keyed to
						// this field's ID.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_COMPRESSION, a separate Java field from
			/// EXIF_TAG_COMPRESSED_BITS_PER_PIXEL with its own cached ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COMPRESSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompression {
				get {
					if (EXIF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPRESSION_jfieldId);
					// The returned TagInfo comes from the local reference obtained on the line
					// before; ownership passes to the wrapper, as in the other getters.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPRESSION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES using the same lazily cached field ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConsecutiveBadFaxLines {
				get {
					if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						// The finally block below makes sure this write cannot leak the handle
						// even when it fails.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_CONTRAST_1; the managed name again drops the underscore before the
			/// digit.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CONTRAST_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast1 {
				get {
					if (EXIF_TAG_CONTRAST_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONTRAST_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONTRAST_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONTRAST_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONTRAST_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONTRAST_1_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_CONTRAST_2, kept apart from EXIF_TAG_CONTRAST_1 by its own ID field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CONTRAST_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast2 {
				get {
					if (EXIF_TAG_CONTRAST_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONTRAST_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONTRAST_2_jfieldId);
					// As in the other getters, the result reflects the Java field's current value,
					// not one captured when the ID was cached.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONTRAST_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONTRAST_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONTRAST_2_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_CONVERTER through the same JNI read and write steps.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CONVERTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConverter {
				get {
					if (EXIF_TAG_CONVERTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONVERTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONVERTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONVERTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_CONVERTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						// Setting replaces the static value for every reader in the process,
						// because the field is static on the Java side.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONVERTER_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_COPYRIGHT, resolving its field ID on first access.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COPYRIGHT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCopyright {
				get {
					if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
						EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
						EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_CREATE_DATE, the last field exposed in this part of InterfaceConsts.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CREATE_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCreateDate {
				get {
					if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero)
						EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId);
					// The getter hands its local reference to the wrapper instead of deleting it,
					// unlike the setter below.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero)
						EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId, native_value);
					} finally {
						// Releases the handle created for the assigned value, matching the cleanup
						// done in every other setter.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}
