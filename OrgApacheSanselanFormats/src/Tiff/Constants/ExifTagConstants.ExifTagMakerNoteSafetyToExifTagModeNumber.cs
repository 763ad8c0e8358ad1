/*
 * Reads and writes Java static fields of type TagInfo through JNI, one C# static property for each
 * field, on the class held in class_ref. Each property looks up its field ID once. The lookup uses
 * the Java field name and the descriptor Lorg/apache/sanselan/formats/tiff/constants/TagInfo;. The
 * ID is kept in a matching _jfieldId field that the property's getter and setter share, so
 * whichever accessor runs first does the lookup. Getters wrap the returned local reference in a
 * managed TagInfo that takes ownership of it. Setters turn the managed value into a temporary
 * local reference, store it in the Java field, then release it. No property depends on another, so
 * they can be used in any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class ExifTagConstants {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MAKER_NOTE_SAFETY']"
		[Register ("EXIF_TAG_MAKER_NOTE_SAFETY")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMakerNoteSafety {
			// Every read goes to the Java field again rather than caching the TagInfo, so a value
			// stored by the setter, or by Java code, is seen on the next read.
			get {
				// IntPtr.Zero marks a field ID that has not been looked up yet. Once it is set,
				// this getter and the setter below both reuse it, because a JNI field ID stays
				// valid for as long as its class is loaded.
				if (EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId == IntPtr.Zero)
					EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE_SAFETY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a JNI local reference, which belongs to the current
				// thread and must be released or handed over before it goes out of use.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId);
				// TransferLocalRef hands ownership of __ret to the wrapper, which releases the
				// local reference itself; also deleting __ret here would free it twice.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java static field, so the new TagInfo is what every later read of
			// EXIF_TAG_MAKER_NOTE_SAFETY returns, whether from C# or from Java.
			set {
				// Same lazy lookup as the getter, since the setter may be the first accessor
				// called and the cache may still hold IntPtr.Zero.
				if (EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId == IntPtr.Zero)
					EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE_SAFETY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Unlike __ret in the getter, the local reference made here stays owned by this
				// setter, so it has to be deleted by hand.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The Java field keeps its own reference to the object, so the value outlives the
				// deletion of __value on the next line.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId, __value);
				// Must come after SetStaticField, because freeing first would pass a dead handle
				// to it. Leaving it out leaks one local reference per call, and a long run of
				// writes on one thread can fill that thread's local reference table.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MASKED_AREAS']"
		[Register ("EXIF_TAG_MASKED_AREAS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaskedAreas {
			// Reads EXIF_TAG_MASKED_AREAS in the same way as the property above. When copying such
			// a block, both the name string and the cache field must be changed together, or this
			// property would read another property's field.
			get {
				// The descriptor is a JNI type signature: L, the slash-separated class name, then
				// a semicolon. If it or the name does not match the Java field, GetStaticFieldID
				// fails, nothing usable is cached, and the next access tries the lookup again.
				if (EXIF_TAG_MASKED_AREAS_jfieldId == IntPtr.Zero)
					EXIF_TAG_MASKED_AREAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MASKED_AREAS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MASKED_AREAS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Sets EXIF_TAG_MASKED_AREAS for the whole JVM, since the field is static on the Java
			// class and not tied to any instance.
			set {
				if (EXIF_TAG_MASKED_AREAS_jfieldId == IntPtr.Zero)
					EXIF_TAG_MASKED_AREAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MASKED_AREAS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MASKED_AREAS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MATTEING']"
		[Register ("EXIF_TAG_MATTEING")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMatteing {
			// On a first read, the cache holds IntPtr.Zero, the lookup fills
			// EXIF_TAG_MATTEING_jfieldId, the field is read into __ret, and GetObject builds the
			// TagInfo. A second read skips straight to GetStaticObjectField.
			get {
				if (EXIF_TAG_MATTEING_jfieldId == IntPtr.Zero)
					EXIF_TAG_MATTEING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MATTEING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MATTEING_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// A write before any read still fills EXIF_TAG_MATTEING_jfieldId, so a later read
			// finds the ID in place and skips its own lookup.
			set {
				if (EXIF_TAG_MATTEING_jfieldId == IntPtr.Zero)
					EXIF_TAG_MATTEING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MATTEING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MATTEING_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MAX_APERTURE_VALUE']"
		[Register ("EXIF_TAG_MAX_APERTURE_VALUE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxApertureValue {
			// The generic argument to GetObject makes the result a TagInfo, which matches the
			// descriptor used in the lookup; changing one without the other would wrap the Java
			// object as the wrong type.
			get {
				if (EXIF_TAG_MAX_APERTURE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MAX_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAX_APERTURE_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// value reaches Java only through the handle made by ToLocalJniHandle; the write
			// itself does not change the managed TagInfo.
			set {
				if (EXIF_TAG_MAX_APERTURE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MAX_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAX_APERTURE_VALUE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MAX_SAMPLE_VALUE']"
		[Register ("EXIF_TAG_MAX_SAMPLE_VALUE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxSampleValue {
			// Each read makes one JNI field read, plus a lookup on the first call, so code that
			// reads EXIF_TAG_MAX_SAMPLE_VALUE in a tight loop can hold the result in a local
			// instead.
			get {
				if (EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing here changes which Java object EXIF_TAG_MAX_SAMPLE_VALUE refers to; TagInfo
			// wrappers already returned by the getter keep wrapping the object they were made for.
			set {
				if (EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MDCOLOR_TABLE']"
		[Register ("EXIF_TAG_MDCOLOR_TABLE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdcolorTable {
			// Only the string EXIF_TAG_MDCOLOR_TABLE ties this property to its Java field.
			// Renaming the C# property leaves the binding intact, but editing that string points
			// the lookup at another field or at none.
			get {
				if (EXIF_TAG_MDCOLOR_TABLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDCOLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDCOLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDCOLOR_TABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// As in each setter here, the lookup, conversion, store and release must run in this
			// order.
			set {
				if (EXIF_TAG_MDCOLOR_TABLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDCOLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDCOLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDCOLOR_TABLE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MDFILE_TAG']"
		[Register ("EXIF_TAG_MDFILE_TAG")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileTag {
			// The result is whatever object the Java field holds at the moment of the read; this
			// getter creates no TagInfo on the Java side.
			get {
				if (EXIF_TAG_MDFILE_TAG_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDFILE_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_TAG", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDFILE_TAG_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_MDFILE_TAG with the same lookup, convert, store and release
			// sequence.
			set {
				if (EXIF_TAG_MDFILE_TAG_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDFILE_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_TAG", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDFILE_TAG_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MDFILE_UNITS']"
		[Register ("EXIF_TAG_MDFILE_UNITS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileUnits {
			// Both accessors write EXIF_TAG_MDFILE_UNITS_jfieldId, but only to replace IntPtr.Zero
			// with a looked-up ID and never back, so after the first successful lookup it stays
			// fixed.
			get {
				if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Shares the cached ID with the getter above, so a write and a read of
			// EXIF_TAG_MDFILE_UNITS together need at most one lookup.
			set {
				if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MDLAB_NAME']"
		[Register ("EXIF_TAG_MDLAB_NAME")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdlabName {
			// Like the other getters, this one does not release __ret itself; its ownership passes
			// to GetObject.
			get {
				if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores into EXIF_TAG_MDLAB_NAME; the local handle exists only between
			// ToLocalJniHandle and DeleteLocalRef.
			set {
				if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MDPREP_DATE']"
		[Register ("EXIF_TAG_MDPREP_DATE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepDate {
			// Returns the TagInfo held in the Java field EXIF_TAG_MDPREP_DATE; apart from the
			// cached field ID, the getter keeps no managed state.
			get {
				if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Sets EXIF_TAG_MDPREP_DATE; the one lasting change is the Java field's new reference.
			set {
				if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MDPREP_TIME']"
		[Register ("EXIF_TAG_MDPREP_TIME")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepTime {
			// Same read path as ExifTagMdprepDate but with its own cache,
			// EXIF_TAG_MDPREP_TIME_jfieldId; the two fields sit on one class, but each needs its
			// own ID.
			get {
				if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_MDPREP_TIME; a lookup done here also serves later reads.
			set {
				if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MDSAMPLE_INFO']"
		[Register ("EXIF_TAG_MDSAMPLE_INFO")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdsampleInfo {
			// Reads EXIF_TAG_MDSAMPLE_INFO, with the lookup done on the first access by either
			// accessor.
			get {
				if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_MDSAMPLE_INFO and releases its temporary handle before returning.
			set {
				if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MDSCALE_PIXEL']"
		[Register ("EXIF_TAG_MDSCALE_PIXEL")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdscalePixel {
			// Reads EXIF_TAG_MDSCALE_PIXEL; the returned wrapper owns its reference, so the caller
			// has nothing to release.
			get {
				if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_MDSCALE_PIXEL; __value must not be used after DeleteLocalRef.
			set {
				if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_METERING_MODE']"
		[Register ("EXIF_TAG_METERING_MODE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMeteringMode {
			// Reads EXIF_TAG_METERING_MODE with its own cache field and name string.
			get {
				if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_METERING_MODE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_METERING_MODE; later reads from either side see the new object.
			set {
				if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_METERING_MODE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MIN_SAMPLE_VALUE']"
		[Register ("EXIF_TAG_MIN_SAMPLE_VALUE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMinSampleValue {
			// Reads EXIF_TAG_MIN_SAMPLE_VALUE, a separate field and cache from
			// EXIF_TAG_MAX_SAMPLE_VALUE.
			get {
				if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_MIN_SAMPLE_VALUE; this has no effect on EXIF_TAG_MAX_SAMPLE_VALUE.
			set {
				if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MODEL']"
		[Register ("EXIF_TAG_MODEL")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel {
			// Reads EXIF_TAG_MODEL; the lookup string must stay exactly the Java field name.
			get {
				if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_MODEL through a temporary local handle that is deleted once stored.
			set {
				if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MODEL_2']"
		[Register ("EXIF_TAG_MODEL_2")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel2 {
			// EXIF_TAG_MODEL_2 is a different Java field from EXIF_TAG_MODEL, with its own name
			// string and cache, so the two properties never share an ID.
			get {
				if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_2_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes only EXIF_TAG_MODEL_2; EXIF_TAG_MODEL keeps its value.
			set {
				if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_2_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MODEL_TIE_POINT']"
		[Register ("EXIF_TAG_MODEL_TIE_POINT")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTiePoint {
			// Reads EXIF_TAG_MODEL_TIE_POINT, looking up its ID on first use.
			get {
				if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_MODEL_TIE_POINT and frees the handle right after the store.
			set {
				if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MODEL_TRANSFORM']"
		[Register ("EXIF_TAG_MODEL_TRANSFORM")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTransform {
			// Reads EXIF_TAG_MODEL_TRANSFORM; ownership of the local reference goes to the
			// returned wrapper.
			get {
				if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_MODEL_TRANSFORM through the same cached ID as the getter.
			set {
				if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_MODE_NUMBER']"
		[Register ("EXIF_TAG_MODE_NUMBER")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModeNumber {
			// Reads EXIF_TAG_MODE_NUMBER, a separate field from EXIF_TAG_MODEL despite the similar
			// name, with its own cache.
			get {
				if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Same three-step write as the other setters: make a local handle, store it, delete
			// it.
			set {
				if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId, __value);
				// Frees only this thread's handle; the object stays reachable through the Java
				// static field.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	}
}
