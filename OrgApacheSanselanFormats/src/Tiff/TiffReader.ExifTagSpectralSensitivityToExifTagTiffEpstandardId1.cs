#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']"
	public partial class TiffReader : global::Org.Apache.Sanselan.Common.BinaryFileParser {

		public static partial class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_SPECTRAL_SENSITIVITY']"
			[Register ("EXIF_TAG_SPECTRAL_SENSITIVITY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpectralSensitivity {
				// Each read goes to the Java field; nothing is kept on the managed side, so a
				// change made from Java shows up on the next get.
				get {
					// IntPtr.Zero marks the field ID as not yet looked up; the lookup runs on the
					// first get or set, and later calls reuse the cached ID.
					if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a JNI local reference to whatever TagInfo the
					// Java field holds at this moment.
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId);
					// TransferLocalRef hands that local reference to the wrapper, which then owns
					// and releases it, so no DeleteLocalRef follows here as it does in the setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning replaces the Java static field itself, so every later read of this
				// field, from C# or from Java, sees the new object.
				set {
					// The setter checks the cache on its own because it may run before any get has
					// resolved the ID.
					if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle makes a fresh local reference to the Java peer of value,
					// which this setter owns and must release.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Once stored, the Java field holds its own reference to the object, so the
					// local handle is no longer needed after this call.
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId, native_value);
					// The delete must come after SetStaticField: freed earlier, the handle passed
					// to the store would be invalid. Dropping it would leak one slot of the
					// thread's limited local reference table on every assignment.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_STO_NITS']"
			[Register ("EXIF_TAG_STO_NITS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStoNits {
				// Follows the same lookup-then-read pattern, here for the Java field
				// EXIF_TAG_STO_NITS.
				get {
					// The name string passed to the lookup must match the Java field exactly, as
					// the Register attribute also records; a mismatch makes the lookup fail at
					// first access rather than at build time.
					if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Only the first access pays for the lookup by name; afterwards the read is a
					// single call with class_ref and the cached ID.
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_STO_NITS_jfieldId);
					// The descriptor "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;" is the
					// JNI form of a class type, with slashes between package parts. It must agree
					// with the TagInfo type that this call wraps the reference in.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// If two threads reach this check together, both may look the ID up. They
					// store the same value, because a JNI field ID stays fixed while the class is
					// loaded.
					if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_STO_NITS_jfieldId, native_value);
					// Because the local reference is released on each assignment, repeated sets do
					// not accumulate references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_STRIP_ROW_COUNTS']"
			[Register ("EXIF_TAG_STRIP_ROW_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStripRowCounts {
				get {
					// Each property has its own cached ID, so resolving this one leaves every
					// other field's ID untouched until that property is first used.
					if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A static field read needs only the class reference; no TiffReader instance
					// is involved.
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value passed in is a managed wrapper; what Java stores is the Java
					// object behind it, reached through this new handle.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_SUBFILE_TYPE']"
			[Register ("EXIF_TAG_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubfileType {
				get {
					// Same lazy resolution as the other properties; the ID for
					// EXIF_TAG_SUBFILE_TYPE is fetched once per process run and kept in its
					// static.
					if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId);
					// The wrapper returned here owns the local reference from the line above, so
					// the caller needs no JNI cleanup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Setters follow a fixed order: make the local handle, store it in the Java
					// field, then delete the handle.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_SUBJECT_DISTANCE']"
			[Register ("EXIF_TAG_SUBJECT_DISTANCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistance {
				get {
					// As in every getter, a zero ID means the lookup has not run yet. A nonzero ID
					// is trusted without checking again.
					if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId);
					// Reading twice can yield two managed wrappers over the same Java object,
					// since each read makes a new local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writes go to the Java static field, so the new value is shared by all code
					// that reads EXIF_TAG_SUBJECT_DISTANCE through JNI or directly in Java.
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_SUBJECT_DISTANCE_RANGE']"
			[Register ("EXIF_TAG_SUBJECT_DISTANCE_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistanceRange {
				get {
					// The range field has its own Java name, so it needs its own cached ID,
					// separate from the subject distance field above.
					if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This handle lives only for the length of the setter; the next line stores it
					// and the one after frees it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_SUBJECT_LOCATION_1']"
			[Register ("EXIF_TAG_SUBJECT_LOCATION_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation1 {
				get {
					// The numbered fields _1 and _2 are separate Java statics, each resolved
					// through its own exact name.
					if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId);
					// Ownership of the local reference moves into the TagInfo wrapper at this
					// point.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_SUBJECT_LOCATION_2']"
			[Register ("EXIF_TAG_SUBJECT_LOCATION_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation2 {
				get {
					// The lookup resolves the field ID against TiffReader.class_ref, which is
					// shared by every property here.
					if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// SetStaticField writes an object reference, matching the TagInfo descriptor
					// that was used to resolve this ID.
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_SUB_IFD']"
			[Register ("EXIF_TAG_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubIfd {
				get {
					// The first get or set of EXIF_TAG_SUB_IFD pays for the name lookup; later
					// ones skip straight to the read or write.
					if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_SUB_IFD_jfieldId);
					// The result is typed as TagInfo because the Java field was resolved with the
					// TagInfo descriptor.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// After this store, reading ExifTagSubIfd returns a wrapper over the Java
					// object that was just set.
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_SUB_IFD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_SUB_SEC_TIME']"
			[Register ("EXIF_TAG_SUB_SEC_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTime {
				get {
					// The three sub-second fields below are independent; each has its own name,
					// cache and lookup.
					if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId);
					// Each call returns a fresh wrapper over the current Java value rather than a
					// cached managed object.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId, native_value);
					// Deleting the local handle does not affect the stored value, which the Java
					// field keeps referencing.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_SUB_SEC_TIME_DIGITIZED']"
			[Register ("EXIF_TAG_SUB_SEC_TIME_DIGITIZED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeDigitized {
				get {
					// The cache check and lookup match the getter and setter of every other field,
					// differing only in the field name.
					if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The store replaces whatever TagInfo the Java field held before.
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_SUB_SEC_TIME_ORIGINAL']"
			[Register ("EXIF_TAG_SUB_SEC_TIME_ORIGINAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeOriginal {
				get {
					// The name string here differs from its neighbours only in its suffix, so it
					// must be copied exactly when fields are added or renamed.
					if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Any earlier wrapper from a get still points at the old Java object; only
					// later reads see this new value.
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_T4OPTIONS']"
			[Register ("EXIF_TAG_T4OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT4options {
				get {
					// The Java name spells the field with a digit, as T4OPTIONS, and the lookup
					// must use that same spelling.
					if (EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_T4OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This makes a separate local reference to the Java object; the caller's
					// wrapper and its own reference stay untouched.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_T4OPTIONS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_T6OPTIONS']"
			[Register ("EXIF_TAG_T6OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT6options {
				get {
					// The T6 field is resolved separately from the T4 field above, even though
					// their getters look alike.
					if (EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_T6OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The write uses the static form of the call, matching the static field ID
					// resolved above.
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_T6OPTIONS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_TARGET_PRINTER']"
			[Register ("EXIF_TAG_TARGET_PRINTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTargetPrinter {
				get {
					// Lookup and read happen on the calling thread; the local reference that comes
					// back belongs to that thread's JNI frame.
					if (EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId, native_value);
					// Releasing here keeps the current JNI frame free of leftover handles when
					// many assignments happen in one call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_THRESHOLDING']"
			[Register ("EXIF_TAG_THRESHOLDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagThresholding {
				get {
					// The ID is cached in a static, so it is shared by all threads and all callers
					// once resolved.
					if (EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_THRESHOLDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// This store is the only step that changes Java state; the steps before and
					// after just manage the handle.
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_THRESHOLDING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/interface[@name='TiffReader.InterfaceConsts']/field[@name='EXIF_TAG_TIFF_EPSTANDARD_ID_1']"
			[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId1 {
				get {
					// The last field follows the same pattern; the _1 suffix is part of the Java
					// field name and must be kept in the lookup string.
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId);
					// As in every getter, TransferLocalRef means the wrapper takes over the local
					// reference returned on the line above.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffReader.class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId, native_value);
					// Freeing the handle ends the setter with no JNI references left open, the
					// same as every other setter here.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		}
	}
}

#pragma warning restore 1591
