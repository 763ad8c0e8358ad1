/*
 * Exposes seventeen static Java fields of the FieldType class, each holding a TagInfo object, as
 * static C# properties on the nested InterfaceConsts class, and reads and writes them through JNI.
 * Every property follows one pattern. On first use it looks up a static field ID on class_ref from
 * the field's Java name and type descriptor, and caches it. It then does a JNI get or set of that
 * static object field. Getters wrap the returned local reference in a managed TagInfo that takes
 * ownership of it. Setters create a temporary local reference to the value, store it, and delete
 * it. No tag value is cached on the C# side, so each read shows the Java field's current content.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']"
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {

		public static partial class InterfaceConsts {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_OLD_SUBFILE_TYPE']"
			[Register ("EXIF_TAG_OLD_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOldSubfileType {
				// Reads the Java static field on every call instead of holding the TagInfo in C#.
				// A value changed through this setter or by Java code therefore appears on the
				// next read.
				get {
					// The field ID is looked up once and kept in
					// EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId, where IntPtr.Zero means it has not been
					// looked up yet. The first get or set pays for the lookup by name and
					// descriptor, and later calls reuse the ID.
					if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Yields a JNI local reference to whatever object the Java field holds right
					// now.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId);
					// TransferLocalRef hands the local reference to the managed wrapper, which
					// becomes responsible for releasing it. That is why the getter has no
					// DeleteLocalRef, unlike the setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter repeats the lazy ID lookup because either accessor may be the first
				// to run.
				set {
					if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Produces a new local JNI reference for the managed value so it can be passed
					// to SetStaticField.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Stores the reference in the Java static field. The field then holds its own
					// reference to the object, independent of the local handle.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId, __value);
					// Deletion must come after the set, because deleting first would pass an
					// invalid handle. Skipping it leaves the local reference alive in the current
					// JNI frame, and repeated sets inside one long native frame could fill the
					// local reference table.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_OPIPROXY']"
			[Register ("EXIF_TAG_OPIPROXY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOpiproxy {
				get {
					// The descriptor in the lookup below is in JNI signature form: L, the
					// slash-separated class name, then a semicolon. It must match the Java field's
					// declared type exactly, or the lookup fails.
					if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPIPROXY_jfieldId);
					// The wrapper owns the local reference from here on, so the caller must not
					// delete __ret itself.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Shares the EXIF_TAG_OPIPROXY_jfieldId cache with the getter, so whichever
					// accessor runs first fills it for both.
					if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPIPROXY_jfieldId, __value);
					// Releases only the temporary handle; the object stays reachable through the
					// static field it was just stored in.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR']"
			[Register ("EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOptoElectricConvFactor {
				get {
					// The ID cached here is tied to class_ref and the field name. Renaming the
					// Java field means updating both string literals below and the Register
					// attribute together.
					if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId);
					// Wraps the handle as the managed TagInfo type given in the generic argument,
					// matching the TagInfo descriptor used for the lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The ID passed here is the one resolved for the object-typed field, so
					// SetStaticField stores an object reference rather than a primitive.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_ORIENTATION']"
			[Register ("EXIF_TAG_ORIENTATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOrientation {
				get {
					// Same lazy resolution as the other properties. Once
					// EXIF_TAG_ORIENTATION_jfieldId is non-zero it is never looked up again for
					// the life of the process.
					if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIENTATION_jfieldId);
					// Each call yields a fresh managed wrapper for the handle, so two reads of
					// this property should be compared by the object they wrap rather than assumed
					// to be one C# reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Writes through to the Java class, so Java code reading this field afterwards
					// sees the new TagInfo.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIENTATION_jfieldId, __value);
					// Paired with ToLocalJniHandle above: one local reference is created and one
					// is released per set.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_ORIGINAL_RAW_FILE_DATA']"
			[Register ("EXIF_TAG_ORIGINAL_RAW_FILE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileData {
				get {
					// Each property keeps its own cache field, so resolving this ID does not
					// resolve any other property's ID.
					if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId);
					// Ownership transfer makes this getter leave no local reference behind in the
					// calling frame.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is only valid inside this setter's JNI frame, so it is used
					// immediately and not kept anywhere.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_ORIGINAL_RAW_FILE_NAME']"
			[Register ("EXIF_TAG_ORIGINAL_RAW_FILE_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileName {
				get {
					// The string passed to GetStaticFieldID must stay identical to the one in the
					// setter, since both fill the same EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId
					// cache.
					if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId);
					// Returns the managed TagInfo view of the Java object held in the field at the
					// moment of the call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId, __value);
					// Freeing the temporary handle here keeps the setter's local reference count
					// unchanged across the call.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_OTHER_IMAGE_LENGTH']"
			[Register ("EXIF_TAG_OTHER_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageLength {
				get {
					// The first access pays for a lookup by name and signature, and later accesses
					// go straight to GetStaticObjectField.
					if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId);
					// No DeleteLocalRef follows, because TransferLocalRef already gives the
					// wrapper the duty of releasing __ret.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The value becomes the Java field's content for every caller, in C# or Java,
					// sharing this class.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_OTHER_IMAGE_START']"
			[Register ("EXIF_TAG_OTHER_IMAGE_START")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageStart {
				get {
					// A zero ID is the only signal for looking the field up, so the cache field
					// must start at IntPtr.Zero for this check to work.
					if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId);
					// Same ownership rule as the other getters: the local reference passes to the
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the managed TagInfo to a JNI handle, whose lifetime ends with the
					// DeleteLocalRef below.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_OWNER_NAME']"
			[Register ("EXIF_TAG_OWNER_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOwnerName {
				get {
					// Lazily fills EXIF_TAG_OWNER_NAME_jfieldId from class_ref the first time
					// either accessor runs.
					if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId, __value);
					// Must run after SetStaticField so the handle is still valid while the field
					// is written.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_PAGE_NAME']"
			[Register ("EXIF_TAG_PAGE_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageName {
				get {
					// Both accessors of this property share one cached ID, and after the first
					// call neither repeats the lookup.
					if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId);
					// Wraps whatever the field holds now, so a write made earlier by the setter is
					// what this returns.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Replaces the object referenced by the Java static field; the previous
					// TagInfo is no longer referenced by it.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_PAGE_NUMBER']"
			[Register ("EXIF_TAG_PAGE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageNumber {
				get {
					// Uses the same signature string as every other property here, because all of
					// these Java fields are declared as TagInfo.
					if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId);
					// Gives the caller a managed object that owns its JNI reference, so the caller
					// has no JNI cleanup to do.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId, __value);
					// Deletes only the local handle made in this setter, with no effect on the
					// stored field value.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_PHOTOMETRIC_INTERPRETATION']"
			[Register ("EXIF_TAG_PHOTOMETRIC_INTERPRETATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotometricInterpretation {
				get {
					// The lookup below runs at most once while the cached ID stays non-zero; after
					// that only the field read costs a JNI call.
					if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Stores into the FieldType class resolved through class_ref, not into any
					// instance, since the field is static.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_PHOTOSHOP_SETTINGS']"
			[Register ("EXIF_TAG_PHOTOSHOP_SETTINGS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotoshopSettings {
				get {
					// Follows the shared pattern: check the cache, look up on first use, then read
					// or write the static field.
					if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId, __value);
					// Keeps local reference use flat when this setter is called many times in a
					// row.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_PIXEL_FORMAT']"
			[Register ("EXIF_TAG_PIXEL_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelFormat {
				get {
					// The literal field name here has to match the Register attribute and the
					// setter's literal for the cache to refer to one field.
					if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId);
					// Yields the managed wrapper, which takes over the local reference returned by
					// GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_PIXEL_INTENSITY_RANGE']"
			[Register ("EXIF_TAG_PIXEL_INTENSITY_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelIntensityRange {
				get {
					// Cached per property in EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId, which both
					// accessors read and fill.
					if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Makes the new TagInfo visible to every later read through this property or
					// from Java.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_PIXEL_SCALE']"
			[Register ("EXIF_TAG_PIXEL_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelScale {
				get {
					// Same lazy ID resolution as the other properties, keyed on the
					// EXIF_TAG_PIXEL_SCALE name.
					if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId, __value);
					// Releases the temporary handle created by ToLocalJniHandle once the field
					// write has finished.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_PLANAR_CONFIGURATION']"
			[Register ("EXIF_TAG_PLANAR_CONFIGURATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPlanarConfiguration {
				get {
					// Either accessor of this last property may fill the cached ID first, after
					// which both reuse it.
					if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId);
					// Ownership of __ret passes to the returned wrapper, as in every getter in
					// this class.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId, __value);
					// Deleting the local handle last keeps it valid through the write and leaves
					// no reference behind.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
	}
}
