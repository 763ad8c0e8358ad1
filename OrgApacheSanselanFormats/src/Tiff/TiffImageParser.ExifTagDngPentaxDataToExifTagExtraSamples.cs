/*
 * Exposes static TagInfo fields of a Java class to C# as read/write static properties, and each
 * property reads or writes its Java field through JNI. Each property follows the same path. On
 * first use it resolves a JNI field ID from the field name and type signature against class_ref,
 * and stores it in its own ..._jfieldId field. Every later get or set reuses that ID. The getter
 * wraps the fetched local reference as a Constants.TagInfo, while the setter turns the managed
 * value into a local handle, stores it and releases the handle. The cached IDs and class_ref are
 * the only state the accessors share between calls.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {

	public partial class TiffImageParser {
		public static partial class InterfaceConsts {
			/// <summary>
			/// The Register name must match the Java static field exactly, because the same string
			/// is also passed to GetStaticFieldID below; a mismatch would only show up at runtime
			/// as a failed field lookup.
			/// </summary>
			[Register ("EXIF_TAG_DNG_PENTAX_DATA")]
			public static Constants.TagInfo ExifTagDngPentaxData {
				// Reads the Java static field on every call, so a value written from Java or
				// through the setter is seen at once; nothing is cached except the field ID.
				get {
					// IntPtr.Zero marks "not yet resolved", so the name lookup runs only on the
					// first access. Later accesses skip straight to the field read.
					if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_PENTAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The ID must be resolved before this line, because GetStaticObjectField needs
					// a valid field ID and the class handle it came from.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId);
					// TransferLocalRef hands the local reference returned just above to GetObject,
					// which takes ownership of it, so this getter does not call DeleteLocalRef the
					// way the setter does.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the managed wrapper's Java object into the static field, which replaces
				// the value seen by every Java and C# reader of that field.
				set {
					// The setter repeats the lazy lookup because a set may come before any get;
					// both accessors fill the same cached ID.
					if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_PENTAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle yields a local JNI reference for the value, which
					// SetStaticField needs as the object to store.
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					// The JVM keeps its own reference once the object is in the static field, so
					// the local handle is no longer needed after this call.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId, __dest);
					// Local references are limited per JNI frame, so the handle is freed here
					// rather than left until the frame ends; repeated sets in a loop would
					// otherwise pile them up.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Same get/set pattern as the properties around it, bound to the Java field named in
			/// this attribute.
			/// </summary>
			[Register ("EXIF_TAG_DNG_PRIVATE_DATA")]
			public static Constants.TagInfo ExifTagDngPrivateData {
				get {
					// The type signature passed in the lookup reads as follows: the leading "L"
					// and trailing ";" mark an object type, and the slashes stand for package
					// dots. That gives org.apache.sanselan.formats.tiff.constants.TagInfo,
					// matching the Constants.TagInfo return type.
					if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId);
					// GetObject produces the managed Constants.TagInfo view of the Java object
					// read above.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value's Java object is the thing stored, not the C# wrapper itself,
					// which is why a JNI handle is made first.
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId, __dest);
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Bound to the Java field given in the attribute, with the same lazy ID lookup and
			/// get/set shape.
			/// </summary>
			[Register ("EXIF_TAG_DNG_VERSION")]
			public static Constants.TagInfo ExifTagDngVersion {
				get {
					// A wrong field name or signature in the lookup below would fail the first
					// time this property is used, not when the class loads.
					if (EXIF_TAG_DNG_VERSION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId);
					// The returned wrapper owns the local reference transferred to it.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DNG_VERSION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle made here is released three lines further on, after the store.
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId, __dest);
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Field access goes through class_ref, so the Java class must be reachable through
			/// that handle before this property is used.
			/// </summary>
			[Register ("EXIF_TAG_DOCUMENT_NAME")]
			public static Constants.TagInfo ExifTagDocumentName {
				get {
					// Each property has its own cached ID field, so resolving one field never
					// resolves another.
					if (EXIF_TAG_DOCUMENT_NAME_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId);
					// No local reference is left behind, because ownership passes into GetObject.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_DOCUMENT_NAME_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					// The store uses the cached ID, and the same ID serves the getter.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId, __dest);
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Same accessor shape, tied to the Java static field named in the attribute.
			/// </summary>
			[Register ("EXIF_TAG_DOT_RANGE")]
			public static Constants.TagInfo ExifTagDotRange {
				get {
					// The first access of either accessor pays for the name lookup, and each later
					// one reuses the stored ID.
					if (EXIF_TAG_DOT_RANGE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId);
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing here changes the Java static field itself, so other code reading it
				// through Java sees the new object too.
				set {
					if (EXIF_TAG_DOT_RANGE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId, __dest);
					// Released after SetStaticField so the local handle count stays flat across
					// calls.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Reads and writes the Java static field named in the attribute, using the same
			/// pattern as its neighbours.
			/// </summary>
			[Register ("EXIF_TAG_EXIF_IMAGE_LENGTH")]
			public static Constants.TagInfo ExifTagExifImageLength {
				get {
					if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId);
					// Ownership of the fetched reference moves into the returned wrapper.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					// The stored object replaces whatever the field held before.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId, __dest);
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Same pattern again, bound to the field named in the attribute.
			/// </summary>
			[Register ("EXIF_TAG_EXIF_IMAGE_WIDTH")]
			public static Constants.TagInfo ExifTagExifImageWidth {
				get {
					// The zero check is the only guard before the lookup, and a resolved ID is
					// never reset afterwards.
					if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId);
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId, __dest);
					// Frees the local handle created for the stored value.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Accessor pair for the Java static field named in the attribute.
			/// </summary>
			[Register ("EXIF_TAG_EXIF_OFFSET")]
			public static Constants.TagInfo ExifTagExifOffset {
				get {
					if (EXIF_TAG_EXIF_OFFSET_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId);
					// The wrapper returned here takes the local reference, so no explicit release
					// follows.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXIF_OFFSET_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId, __dest);
					// Without this release, each set would leave one local reference alive until
					// the surrounding JNI frame ends.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Same lazy-lookup get/set pattern for the field named in the attribute.
			/// </summary>
			[Register ("EXIF_TAG_EXIF_VERSION")]
			public static Constants.TagInfo ExifTagExifVersion {
				get {
					if (EXIF_TAG_EXIF_VERSION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId);
					// The Java object is wrapped as Constants.TagInfo, which matches the type
					// signature used in the lookup.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXIF_VERSION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId, __dest);
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Accessors for the field named in the attribute; the structure is the same as the
			/// other properties here.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE")]
			public static Constants.TagInfo ExifTagExposure {
				get {
					if (EXIF_TAG_EXPOSURE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_jfieldId);
					// A fresh read is made on each get, so changes to the Java field show up
					// without any managed-side refresh.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_jfieldId, __dest);
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Bound to the Java static field named in the attribute, with the same cached-ID
			/// pattern.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_COMPENSATION")]
			public static Constants.TagInfo ExifTagExposureCompensation {
				get {
					if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId);
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId, __dest);
					// Releases the temporary handle once the field holds the object.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Same get/set pattern, tied to the field named in the attribute.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_INDEX")]
			public static Constants.TagInfo ExifTagExposureIndex {
				get {
					if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId);
					// Hands the fetched reference to the wrapper, which now owns it.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId, __dest);
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Bound to the Java field named in the attribute; this name differs from the plain
			/// exposure-index field above, so each uses its own cached ID.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD")]
			public static Constants.TagInfo ExifTagExposureIndexExifIfd {
				get {
					if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId);
					// Wraps the object read through this property's own ID, not the one belonging
					// to the other exposure-index property.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId, __dest);
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Accessor pair for the Java field named in the attribute.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_MODE")]
			public static Constants.TagInfo ExifTagExposureMode {
				get {
					if (EXIF_TAG_EXPOSURE_MODE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId);
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_MODE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId, __dest);
					// Frees the local handle after the store, as in every setter here.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Same lazy lookup and get/set shape, bound to the field named in the attribute.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_PROGRAM")]
			public static Constants.TagInfo ExifTagExposureProgram {
				get {
					if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId);
					// The local reference passes to the returned wrapper.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId, __dest);
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// Bound to the Java static field named in the attribute.
			/// </summary>
			[Register ("EXIF_TAG_EXPOSURE_TIME")]
			public static Constants.TagInfo ExifTagExposureTime {
				get {
					if (EXIF_TAG_EXPOSURE_TIME_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId);
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXPOSURE_TIME_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId, __dest);
					// The local handle is deleted only after SetStaticField has used it; swapping
					// these two lines would store a dangling handle.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}

			/// <summary>
			/// This is the last accessor pair in this part of the class, and it follows the same
			/// cached-ID pattern for the field named in the attribute.
			/// </summary>
			[Register ("EXIF_TAG_EXTRA_SAMPLES")]
			public static Constants.TagInfo ExifTagExtraSamples {
				get {
					if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId);
					// Returns the managed wrapper for the object read through the cached ID.
					return Java.Lang.Object.GetObject<Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A local handle is made for the value, stored, and then released below.
					IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId, __dest);
					// Keeps the setter from leaking a local reference on each call.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}
	}
}
