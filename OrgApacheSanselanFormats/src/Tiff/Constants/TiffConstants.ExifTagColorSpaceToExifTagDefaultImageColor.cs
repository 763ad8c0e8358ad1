/*
 * Exposes twenty static Java fields of the TiffConstants class, each holding a TagInfo object, as
 * static C# properties with a getter and a setter. Every property follows the same JNI pattern. On
 * first use it resolves a field ID for its field name and the TagInfo type descriptor against
 * class_ref, and caches it. Each get then reads the Java field's current value and wraps it as a
 * managed TagInfo. Each set turns the managed value into a JNI local reference, stores it in the
 * Java field and frees the local reference. Only field IDs are cached, so every read reflects
 * whatever the Java field holds at that moment.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']"
	public abstract partial class TiffConstants
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_COLOR_SPACE']"
		[Register ("EXIF_TAG_COLOR_SPACE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSpace {
			// Reads the Java static field EXIF_TAG_COLOR_SPACE on every call. Nothing but the
			// field ID is kept between calls.
			get {
				// IntPtr.Zero marks the ID as not yet resolved. Once looked up, it is reused by
				// all later gets and sets, since a JNI field ID stays valid while its class stays
				// loaded. The lookup fails with a Java error if the name or the descriptor differs
				// from the Java field's declaration, so both strings must match it exactly.
				if (EXIF_TAG_COLOR_SPACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_SPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new JNI local reference to the object the field
				// holds right now. That reference must be released or handed on.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_SPACE_jfieldId);
				// TransferLocalRef gives ownership of __ret to GetObject, which releases it after
				// producing the managed TagInfo. For that reason the getter must not delete __ret
				// itself.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field, so the new TagInfo is seen by Java code and by every later
			// get of this property.
			set {
				// Shares the same cached ID as the getter, so whichever accessor runs first does
				// the lookup.
				if (EXIF_TAG_COLOR_SPACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_SPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// JNI calls take handles, not managed objects, so the TagInfo is turned into a
				// local reference owned by this setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// After this store, the Java field holds its own reference to the object,
				// independent of the local handle.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_SPACE_jfieldId, native_value);
				// Frees the local handle right after the store; without this, each set would leave
				// one local reference behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_COLOR_TABLE']"
		[Register ("EXIF_TAG_COLOR_TABLE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorTable {
			// Same read path as ExifTagColorSpace, aimed at EXIF_TAG_COLOR_TABLE.
			get {
				// Each property caches its ID in a separate field, so resolving one field never
				// resolves or affects another.
				if (EXIF_TAG_COLOR_TABLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The descriptor follows the JNI rule: for
				// org.apache.sanselan.formats.tiff.constants.TagInfo, the dots become slashes, and
				// the name is wrapped as "L" + name + ";".
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_TABLE_jfieldId);
				// Wraps the returned handle and hands its ownership to the wrapper call.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the object stored in EXIF_TAG_COLOR_TABLE for every reader of that Java
			// field.
			set {
				if (EXIF_TAG_COLOR_TABLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Creates the handle passed to SetStaticField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_TABLE_jfieldId, native_value);
				// Releasing here keeps the setter balanced: one local reference created, one
				// deleted.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_COMPONENTS_CONFIGURATION']"
		[Register ("EXIF_TAG_COMPONENTS_CONFIGURATION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagComponentsConfiguration {
			// Read path for EXIF_TAG_COMPONENTS_CONFIGURATION; the result is a fresh lookup of the
			// Java field each time.
			get {
				// The field name string must match the Register attribute name and the Java field
				// name character for character.
				if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId);
				// Ownership of the local reference moves into GetObject here.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The set path mirrors the get path and uses the same cached ID.
			set {
				if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId, native_value);
				// The local handle is only needed for the duration of the SetStaticField call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_COMPRESSED_BITS_PER_PIXEL']"
		[Register ("EXIF_TAG_COMPRESSED_BITS_PER_PIXEL")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompressedBitsPerPixel {
			// Getter for EXIF_TAG_COMPRESSED_BITS_PER_PIXEL.
			get {
				// The lookup runs at most once while the ID stays non-zero; later calls skip
				// straight to the read.
				if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId);
				// Produces the managed TagInfo from the handle read just above.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new TagInfo into EXIF_TAG_COMPRESSED_BITS_PER_PIXEL.
			set {
				if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId, native_value);
				// The local handle is freed once the Java field holds the value.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_COMPRESSION']"
		[Register ("EXIF_TAG_COMPRESSION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompression {
			// Getter for EXIF_TAG_COMPRESSION, following the same lazy lookup and read.
			get {
				// The ID is resolved against class_ref, so that class reference must already be
				// valid when this runs.
				if (EXIF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COMPRESSION_jfieldId);
				// The TransferLocalRef flag means this call, not the getter, disposes of __ret.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_COMPRESSION.
			set {
				if (EXIF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COMPRESSION_jfieldId, native_value);
				// Deletes only the temporary handle; the object the Java field now refers to is
				// left in place.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES']"
		[Register ("EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConsecutiveBadFaxLines {
			// Reads EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES from Java on each access.
			get {
				// Lazy one-time resolution of this property's own field ID.
				if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId);
				// Ownership of the handle passes to GetObject.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES through JNI.
			set {
				if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId, native_value);
				// Balances the ToLocalJniHandle call made above.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_CONTRAST_1']"
		[Register ("EXIF_TAG_CONTRAST_1")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast1 {
			// Getter for EXIF_TAG_CONTRAST_1. Its sibling ExifTagContrast2 reads a different Java
			// field with its own ID.
			get {
				// The ID cache is per property, so EXIF_TAG_CONTRAST_1 and EXIF_TAG_CONTRAST_2 are
				// looked up separately.
				if (EXIF_TAG_CONTRAST_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONTRAST_1_jfieldId);
				// Wraps the field value read from EXIF_TAG_CONTRAST_1.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_CONTRAST_1.
			set {
				if (EXIF_TAG_CONTRAST_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONTRAST_1_jfieldId, native_value);
				// Releases the temporary handle once the store is done.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_CONTRAST_2']"
		[Register ("EXIF_TAG_CONTRAST_2")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast2 {
			// Getter for EXIF_TAG_CONTRAST_2.
			get {
				if (EXIF_TAG_CONTRAST_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONTRAST_2_jfieldId);
				// Hands the read handle to GetObject, which owns it from here.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_CONTRAST_2, reusing the ID cached by either accessor.
			set {
				if (EXIF_TAG_CONTRAST_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONTRAST_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONTRAST_2_jfieldId, native_value);
				// The local reference is dropped right after the store.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_CONVERTER']"
		[Register ("EXIF_TAG_CONVERTER")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConverter {
			// Getter for EXIF_TAG_CONVERTER.
			get {
				// Resolved lazily, the first time this property is touched.
				if (EXIF_TAG_CONVERTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONVERTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CONVERTER_jfieldId);
				// Converts the JNI handle into the managed TagInfo type.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_CONVERTER.
			set {
				if (EXIF_TAG_CONVERTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_CONVERTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CONVERTER_jfieldId, native_value);
				// Frees the handle created for the store.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_COPYRIGHT']"
		[Register ("EXIF_TAG_COPYRIGHT")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCopyright {
			// Getter for EXIF_TAG_COPYRIGHT.
			get {
				// Skipped once the ID is non-zero.
				if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
					EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId);
				// Transfers ownership of the handle to the wrapper.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_COPYRIGHT.
			set {
				if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
					EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId, native_value);
				// Cleans up the temporary local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_CREATE_DATE']"
		[Register ("EXIF_TAG_CREATE_DATE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCreateDate {
			// Getter for EXIF_TAG_CREATE_DATE.
			get {
				if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A fresh local reference is returned on every read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId);
				// That local reference is owned and released by GetObject.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_CREATE_DATE.
			set {
				if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId, native_value);
				// Balances the handle creation in this setter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_CURRENT_ICCPROFILE']"
		[Register ("EXIF_TAG_CURRENT_ICCPROFILE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCurrentIccprofile {
			// Getter for EXIF_TAG_CURRENT_ICCPROFILE. The C# name keeps the Java spelling
			// ICCPROFILE, lowered after its first letter.
			get {
				// The Java field name must keep its exact spelling, or the lookup fails.
				if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId);
				// Wraps the read handle and takes ownership of it.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_CURRENT_ICCPROFILE.
			set {
				if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId, native_value);
				// Releases the temporary handle.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX']"
		[Register ("EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCurrentPreProfileMatrix {
			// Getter for EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX.
			get {
				if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the current field value through the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId);
				// GetObject takes over the local reference.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX.
			set {
				if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId, native_value);
				// Frees the local reference after writing.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_CUSTOM_RENDERED']"
		[Register ("EXIF_TAG_CUSTOM_RENDERED")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCustomRendered {
			// Getter for EXIF_TAG_CUSTOM_RENDERED.
			get {
				if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero)
					EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Fetches the field's object as a local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId);
				// Ownership moves with TransferLocalRef.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_CUSTOM_RENDERED.
			set {
				if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero)
					EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId, native_value);
				// Deletes the handle made for SetStaticField.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_DATA_TYPE']"
		[Register ("EXIF_TAG_DATA_TYPE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDataType {
			// Getter for EXIF_TAG_DATA_TYPE.
			get {
				if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads through the ID cached on first use.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId);
				// Produces the managed TagInfo and hands the handle to GetObject.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_DATA_TYPE.
			set {
				if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId, native_value);
				// Balances the local reference created above.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_DATE_TIME_ORIGINAL']"
		[Register ("EXIF_TAG_DATE_TIME_ORIGINAL")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDateTimeOriginal {
			// Getter for EXIF_TAG_DATE_TIME_ORIGINAL.
			get {
				if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value is read again on every call, never reused from an earlier get.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId);
				// Wraps the handle and transfers ownership of it.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_DATE_TIME_ORIGINAL.
			set {
				if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId, native_value);
				// Frees the temporary handle after the store.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_DECODE']"
		[Register ("EXIF_TAG_DECODE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDecode {
			// Getter for EXIF_TAG_DECODE.
			get {
				if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the current object via the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DECODE_jfieldId);
				// The handle is released by GetObject, not here.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_DECODE.
			set {
				if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DECODE_jfieldId, native_value);
				// Releases the local handle.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_DEFAULT_CROP_ORIGIN']"
		[Register ("EXIF_TAG_DEFAULT_CROP_ORIGIN")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultCropOrigin {
			// Getter for EXIF_TAG_DEFAULT_CROP_ORIGIN.
			get {
				if (EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_ORIGIN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Fetches the field's object as a local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId);
				// Hands ownership of that reference to the wrapper.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_DEFAULT_CROP_ORIGIN.
			set {
				if (EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_ORIGIN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId, native_value);
				// Frees the handle once the field is set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_DEFAULT_CROP_SIZE']"
		[Register ("EXIF_TAG_DEFAULT_CROP_SIZE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultCropSize {
			// Getter for EXIF_TAG_DEFAULT_CROP_SIZE.
			get {
				if (EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_SIZE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads through the per-property cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId);
				// Wraps the result with transferred ownership.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_DEFAULT_CROP_SIZE.
			set {
				if (EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_SIZE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId, native_value);
				// Deletes the temporary local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_DEFAULT_IMAGE_COLOR']"
		[Register ("EXIF_TAG_DEFAULT_IMAGE_COLOR")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultImageColor {
			// Getter for EXIF_TAG_DEFAULT_IMAGE_COLOR, the last of the twenty properties, built on
			// the same pattern.
			get {
				// Resolves this field's ID once, on first access.
				if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Fetches the current object as a local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId);
				// GetObject takes ownership of __ret and returns the managed TagInfo.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_DEFAULT_IMAGE_COLOR.
			set {
				if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the managed value into a local handle for JNI.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Stores the handle's object into the Java field.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId, native_value);
				// Frees the local handle, leaving the Java field as the only holder created here.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
