/*
 * Exposes seventeen static Java fields of the TiffImageParser class, each holding a TagInfo, as
 * read-write C# properties grouped in the nested InterfaceConsts class. Every getter and setter
 * first resolves the Java field ID by name and JNI type descriptor against class_ref, then caches
 * it in a per-property static that get and set share, so the lookup happens once per field.
 * Getters read the current Java reference on each call and wrap it as a managed TagInfo that takes
 * over that local reference. Setters turn the managed value into a local reference, store it in
 * the Java field, then release the local reference. No value is kept on the managed side, so a
 * change made to a field from Java shows up on the next read.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
		public partial class TiffImageParser  {

		public static partial class InterfaceConsts {

			/// <summary>
			/// The attribute ties this property to the Java static field
			/// EXIF_TAG_OCE_APPLICATION_SELECTOR, and the same name string is repeated in both
			/// lookups below; if the lookup string differs from the Java field's name, resolving
			/// the ID fails on first access rather than at build time.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OCE_APPLICATION_SELECTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceApplicationSelector {
				// Each read goes back to Java, so two reads in a row can return different objects
				// if the field was reassigned in between.
				get {
					// IntPtr.Zero marks an ID that has not been resolved yet; the first get or set
					// on this property pays for the name lookup, and every later call reuses the
					// cached ID.
					if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a local reference, and TransferLocalRef hands
					// it to the TagInfo wrapper, which becomes responsible for releasing it; that
					// is why the getter, unlike the setter, has no DeleteLocalRef.
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				// The field is static on the Java class, so a set replaces the value for every
				// Java and managed reader of this property, not for one parser instance.
				set {
					// Uses the same cached ID as the getter, so a set made before any get still
					// resolves the field correctly and leaves the ID ready for later reads.
					if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The managed TagInfo becomes a fresh local JNI reference that this method
					// owns and must release itself.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The try/finally frees the local reference even if SetStaticField throws, so
					// repeated failing sets do not pile up entries in the local reference table.
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId, native_value);
					} finally {
						// Deleting releases only this local reference; the Java field holds its
						// own reference to the object, so the stored value stays valid after this
						// line.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same access pattern as the property above, with only the Java field name and its
			/// cached ID changed; a change to that pattern should be made alike in every property
			/// here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OCE_IDNUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceIdnumber {
				get {
					// The lookup matches both the name and the JNI type descriptor, an L-prefixed,
					// slash-separated class path ending in a semicolon; a field of another
					// declared type under this name would not be found.
					if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_IDNUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_IDNUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId, native_value);
					} finally {
						// Runs on both the normal and the exception path; skipping it would leak
						// one local reference per set.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OCE_IMAGE_LOGIC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceImageLogic {
				get {
					// Each property keeps its own cached ID; reusing another property's ID here
					// would silently read or write a different TagInfo field of the same class.
					if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// class_ref is the Java class handle shared by every property in this
						// class; the field ID is only meaningful together with that class.
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Maps the C# name ExifTagOceScanjobDesc to the Java field EXIF_TAG_OCE_SCANJOB_DESC;
			/// the managed spelling can differ freely, but the strings passed to JNI must match
			/// Java exactly.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OCE_SCANJOB_DESC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceScanjobDesc {
				get {
					if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// The stored reference is the one made in the line above, so the value
						// must stay alive until this call returns, which the finally block ensures
						// by deleting only afterwards.
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Another TagInfo field read and written through JNI; its behaviour does not depend on
			/// which tag it describes.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OFFSET_SCHEMA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOffsetSchema {
				get {
					if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
						EXIF_TAG_OFFSET_SCHEMA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId), JniHandleOwnership.TransferLocalRef);
					// The returned wrapper owns the local reference taken by GetObject, so callers
					// need no cleanup of their own.
					return __v;
				}
				set {
					if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
						EXIF_TAG_OFFSET_SCHEMA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OLD_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOldSubfileType {
				get {
					// Resolution happens lazily inside the accessor rather than in a static
					// constructor, so a wrong name here surfaces only when this one property is
					// first used.
					if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId, native_value);
					} finally {
						// Releases the handle from ToLocalJniHandle above; the get path needs no
						// matching call because ownership moved to the wrapper.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Follows the same get and set pattern; nothing in this property differs apart from
			/// the field name EXIF_TAG_OPIPROXY and its ID.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OPIPROXY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOpiproxy {
				get {
					if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPIPROXY_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_OPIPROXY_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPIPROXY_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A new local reference is made on every set, even when the same TagInfo is
					// assigned twice, and each one is deleted in the finally block below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_OPIPROXY_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The Java field name contains a double underscore, and it is passed to JNI exactly as
			/// written, while the C# property name drops it; shortening the string would break the
			/// lookup.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOptoElectricConvFactor {
				get {
					// The cached ID is keyed on the double-underscore name too, so both lookups in
					// this property must keep that exact spelling.
					if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ORIENTATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOrientation {
				get {
					if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIENTATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Wraps whatever TagInfo object the Java field holds at this moment; the C#
					// side does not validate its contents.
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_ORIENTATION_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIENTATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_ORIENTATION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Exposed as a TagInfo descriptor like the others; this property hands back the Java
			/// field's object, not any file data itself.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ORIGINAL_RAW_FILE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileData {
				get {
					if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// Writes into the Java class's static slot; other Java code reading
						// EXIF_TAG_ORIGINAL_RAW_FILE_DATA sees the new object at once.
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ORIGINAL_RAW_FILE_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileName {
				get {
					// Caching the ID is sound because a field ID stays valid for as long as its
					// class stays loaded, which class_ref keeps in place.
					if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Another TagInfo field with the same structure; the name string is the only
			/// per-property data beyond its cached ID.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OTHER_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageLength {
				get {
					if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId, native_value);
					} finally {
						// The finally block pairs one delete with each ToLocalJniHandle call,
						// keeping local reference use at one per set.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OTHER_IMAGE_START")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageStart {
				get {
					if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_START_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetObject with TransferLocalRef both wraps and takes over the reference in
					// one step, so no separate cleanup is needed here.
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_START_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Maps to the Java field EXIF_TAG_OWNER_NAME; its registration string, lookup strings
			/// and cached ID must all name that same field.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OWNER_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOwnerName {
				get {
					if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_OWNER_NAME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_OWNER_NAME_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_OWNER_NAME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Conversion happens before the try block, so if it throws there is no handle
					// yet to delete.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_OWNER_NAME_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PAGE_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageName {
				get {
					// The first access from either accessor stores the ID for EXIF_TAG_PAGE_NAME;
					// every later read or write skips GetStaticFieldID.
					if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NAME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PAGE_NAME_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NAME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PAGE_NAME_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same pattern again; editing the name in one of the two lookups but not the other
			/// would make get and set behave differently only on whichever resolves first.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PAGE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageNumber {
				get {
					if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// The write uses the ID cached by whichever accessor ran first, so get and
						// set always address the same Java field.
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Last TagInfo field exposed here, accessed through JNI like every property above.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PHOTOMETRIC_INTERPRETATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotometricInterpretation {
				get {
					if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId), JniHandleOwnership.TransferLocalRef);
					return __v;
				}
				set {
					if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, native_value);
					} finally {
						// Releasing the local reference keeps this setter's reference use constant
						// however often it is called.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}
