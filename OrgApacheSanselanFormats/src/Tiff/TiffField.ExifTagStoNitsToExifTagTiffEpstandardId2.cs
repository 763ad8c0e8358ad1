/*
 * Exposes seventeen static TagInfo fields of the Java TiffField class to C# as static read/write
 * properties on the nested InterfaceConsts class. Every property works the same way. On first use
 * it resolves a JNI field ID by name and type descriptor against class_ref, and caches that ID in
 * its own static IntPtr. It then either reads the field as a local reference wrapped into a
 * managed TagInfo, or writes a managed value through a temporary local reference that is released
 * right after. The getter and setter of one property share one cached ID, so whichever runs first
 * does the lookup.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']"
	public partial class TiffField 
		: global::Java.Lang.Object {

		public static partial class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_STO_NITS']"
			static IntPtr EXIF_TAG_STO_NITS_jfieldId;
			/// <summary>
			/// The Register name and the name string in both lookups below all refer to the same
			/// Java static field, EXIF_TAG_STO_NITS.
			/// </summary>
			[Register ("EXIF_TAG_STO_NITS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStoNits {
				// Reads the Java field on every call instead of keeping a managed copy, so a value
				// changed from Java or through the setter is seen on the next read.
				get {
					// IntPtr.Zero means the ID is not yet resolved. The lookup runs on the first
					// access and the cached ID is reused afterwards. No lock is taken, so
					// concurrent first calls may each do the lookup.
					if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// Yields a JNI local reference to whatever TagInfo object the field holds at
					// this moment.
					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STO_NITS_jfieldId);
					// TransferLocalRef hands the local reference in __v to GetObject, which takes
					// charge of releasing it. That is why the getter, unlike the setter, has no
					// DeleteLocalRef of its own.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the Java static field itself, so later reads through this property or
				// from Java code see the new TagInfo.
				set {
					// Fills the same cached ID as the getter, so a set that happens before any get
					// still resolves the field correctly.
					if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// Turns the managed wrapper into a new JNI local reference that this setter
					// owns and must release.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The write needs the local reference to be valid, so the release comes only
					// after this call.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_STO_NITS_jfieldId, native_value);
					// The Java field holds its own reference to the object, so deleting the local
					// handle frees only the handle, not the TagInfo. Without this, each set would
					// leave one local reference behind in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_STRIP_ROW_COUNTS']"
			static IntPtr EXIF_TAG_STRIP_ROW_COUNTS_jfieldId;
			/// <summary>
			/// Same getter/setter pattern as ExifTagStoNits. Only the Java field name
			/// EXIF_TAG_STRIP_ROW_COUNTS differs, and it appears in the Register attribute and in
			/// both lookup strings.
			/// </summary>
			[Register ("EXIF_TAG_STRIP_ROW_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStripRowCounts {
				get {
					// The descriptor string is the JNI form of the class TagInfo. If the Java
					// field had another name or type, JNI would report no such field here instead
					// of returning an ID.
					if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId);
					// The generic argument sets the managed wrapper type, which matches the class
					// named in the lookup descriptor.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId, native_value);
					// Runs after SetStaticField, as in every setter here, so the field is written
					// before the handle is freed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_SUBFILE_TYPE']"
			static IntPtr EXIF_TAG_SUBFILE_TYPE_jfieldId;
			/// <summary>
			/// Maps the Java field EXIF_TAG_SUBFILE_TYPE and keeps its field ID in
			/// EXIF_TAG_SUBFILE_TYPE_jfieldId, which both accessors share.
			/// </summary>
			[Register ("EXIF_TAG_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubfileType {
				get {
					// The first access, whether get or set, pays for the lookup. Later accesses
					// skip straight to the read or write.
					if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Replaces the Java field's value for all callers, because the field is static
					// on class_ref rather than tied to an instance.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_SUBJECT_DISTANCE']"
			static IntPtr EXIF_TAG_SUBJECT_DISTANCE_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_SUBJECT_DISTANCE. It has its own cached ID, separate from
			/// ExifTagSubjectDistanceRange below even though the names share a prefix.
			/// </summary>
			[Register ("EXIF_TAG_SUBJECT_DISTANCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistance {
				get {
					if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// Each read makes a new local reference. The wrapper that GetObject returns is
					// the only thing that holds it afterwards.
					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_SUBJECT_DISTANCE_RANGE']"
			static IntPtr EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_SUBJECT_DISTANCE_RANGE. Its name string must match the Java field
			/// exactly, since a near name such as EXIF_TAG_SUBJECT_DISTANCE resolves to a different
			/// field.
			/// </summary>
			[Register ("EXIF_TAG_SUBJECT_DISTANCE_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistanceRange {
				get {
					if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// The conversion creates a local reference even when the same object was read
					// earlier, so each set owns exactly one handle to release.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_SUBJECT_LOCATION_1']"
			static IntPtr EXIF_TAG_SUBJECT_LOCATION_1_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_SUBJECT_LOCATION_1. The numeric suffix is part of the Java field name
			/// and is kept in the managed name ExifTagSubjectLocation1.
			/// </summary>
			[Register ("EXIF_TAG_SUBJECT_LOCATION_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation1 {
				get {
					if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId);
					// Ownership of __v passes to the wrapper at this point, so __v must not be
					// used or deleted after this call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_SUBJECT_LOCATION_2']"
			static IntPtr EXIF_TAG_SUBJECT_LOCATION_2_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_SUBJECT_LOCATION_2. It is a separate Java field from
			/// ExifTagSubjectLocation1, with its own cached ID.
			/// </summary>
			[Register ("EXIF_TAG_SUBJECT_LOCATION_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation2 {
				get {
					if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId, native_value);
					// Frees the one local reference created on the line above it. The cached field
					// ID is not a reference, so it is kept and never released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_SUB_IFD']"
			static IntPtr EXIF_TAG_SUB_IFD_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_SUB_IFD, a TagInfo field like the others. The property returns the
			/// tag descriptor object, not any directory contents.
			/// </summary>
			[Register ("EXIF_TAG_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubIfd {
				get {
					if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// Reads through class_ref with the cached ID, so this call never repeats the
					// name lookup.
					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_IFD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_SUB_SEC_TIME']"
			static IntPtr EXIF_TAG_SUB_SEC_TIME_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_SUB_SEC_TIME, the first of three similarly named fields. Each has its
			/// own property and cached ID.
			/// </summary>
			[Register ("EXIF_TAG_SUB_SEC_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTime {
				get {
					if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// Changing which property a setter writes to means changing the name string
					// and the cached-ID field together. Otherwise the ID of one Java field would
					// be used for another.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_SUB_SEC_TIME_DIGITIZED']"
			static IntPtr EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_SUB_SEC_TIME_DIGITIZED. The lookup string must carry the full suffix
			/// to reach this field rather than EXIF_TAG_SUB_SEC_TIME.
			/// </summary>
			[Register ("EXIF_TAG_SUB_SEC_TIME_DIGITIZED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeDigitized {
				get {
					if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId);
					// Returns a managed wrapper around the object the Java field currently holds.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_SUB_SEC_TIME_ORIGINAL']"
			static IntPtr EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_SUB_SEC_TIME_ORIGINAL, using the same shared-ID scheme as the other
			/// sub-second fields.
			/// </summary>
			[Register ("EXIF_TAG_SUB_SEC_TIME_ORIGINAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeOriginal {
				get {
					if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId, native_value);
					// Balances the ToLocalJniHandle call above, so repeated sets leave no extra
					// local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_T4OPTIONS']"
			static IntPtr EXIF_TAG_T4OPTIONS_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_T4OPTIONS. The managed name ExifTagT4options keeps the Java name's
			/// casing after its prefix.
			/// </summary>
			[Register ("EXIF_TAG_T4OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT4options {
				get {
					if (EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// Uses the ID cached by whichever accessor ran first.
					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_T6OPTIONS']"
			static IntPtr EXIF_TAG_T6OPTIONS_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_T6OPTIONS. It is distinct from ExifTagT4options and has its own
			/// cached ID.
			/// </summary>
			[Register ("EXIF_TAG_T6OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT6options {
				get {
					if (EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// A local reference like this one is valid only in the current JNI frame,
					// which is why it is not stored anywhere and is deleted before returning.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_TARGET_PRINTER']"
			static IntPtr EXIF_TAG_TARGET_PRINTER_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_TARGET_PRINTER, following the same lookup, read and write steps as
			/// every other property here.
			/// </summary>
			[Register ("EXIF_TAG_TARGET_PRINTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTargetPrinter {
				get {
					if (EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId);
					// The getter leaves the returned wrapper's lifetime to the caller and the
					// binding runtime, and keeps no static copy of it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_THRESHOLDING']"
			static IntPtr EXIF_TAG_THRESHOLDING_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_THRESHOLDING, with the field ID cached in
			/// EXIF_TAG_THRESHOLDING_jfieldId.
			/// </summary>
			[Register ("EXIF_TAG_THRESHOLDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagThresholding {
				get {
					if (EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// After this write, every later get on any thread reads the new object,
					// because reads never use a managed cache.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_TIFF_EPSTANDARD_ID_1']"
			static IntPtr EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_TIFF_EPSTANDARD_ID_1. The managed name ExifTagTiffEpstandardId1
			/// follows the Java name word by word.
			/// </summary>
			[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId1 {
				get {
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId);
					// The read cannot be served from a managed cache, since GetStaticObjectField
					// runs on every call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_TIFF_EPSTANDARD_ID_2']"
			static IntPtr EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId;
			/// <summary>
			/// Wraps EXIF_TAG_TIFF_EPSTANDARD_ID_2, the last of the seventeen properties. It is
			/// separate from ExifTagTiffEpstandardId1 and has its own cached ID.
			/// </summary>
			[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId2 {
				get {
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __v = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId);
					// As with the other getters, the local reference from the line above is handed
					// to the wrapper and not deleted here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// Creates the temporary handle that the next two lines first use and then
					// release.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId, native_value);
					// Releases the handle only after the Java field has been written, which keeps
					// every setter in this file in the same order.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
