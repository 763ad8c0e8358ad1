/*
 * Exposes a run of Java static TagInfo fields of AllTagConstants as .NET static properties,
 * reading and writing them through JNI. Each property keeps its own cached field ID, which it
 * looks up by Java name and type descriptor on the first get or set and reuses after that. A
 * getter reads the field and wraps the returned local reference as a managed TagInfo that takes
 * ownership of that reference. A setter turns the managed value into a temporary local reference,
 * stores it in the Java field and then releases it. Every lookup uses the class handle in
 * class_ref, which must already refer to the Java class. Properties need no particular call order,
 * because each one initializes only its own ID.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']"
	public abstract partial class AllTagConstants {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_RASTER_PADDING']"
		static IntPtr EXIF_TAG_RASTER_PADDING_jfieldId;
		/// <summary>
		/// ExifTagRasterPadding is bound to the Java static field EXIF_TAG_RASTER_PADDING. Register
		/// records that Java name for the binding runtime, so the property can be renamed, but the
		/// string must still match the Java field. Its field ID is kept in
		/// EXIF_TAG_RASTER_PADDING_jfieldId, which stays zero until the first get or set.
		/// </summary>
		[Register ("EXIF_TAG_RASTER_PADDING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRasterPadding {
			get {
				// IntPtr.Zero means the ID has not been looked up yet, because a field ID that JNI
				// hands back is never zero. Trace: the first read finds zero, calls
				// GetStaticFieldID with the field name and the descriptor for a TagInfo reference,
				// and stores the result. Every later read or write then sees a nonzero ID and
				// skips the lookup. If the name or descriptor stops matching the Java field, the
				// lookup fails instead of producing an ID.
				if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The field is read again on every get and never cached, so a new TagInfo stored
				// from Java or through the setter shows up at once. The call returns a JNI local
				// reference, which has to be released.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId);
				// TransferLocalRef passes the local reference in __ret to GetObject, and the
				// wrapper takes over releasing it. Deleting __ret here as well would release the
				// same reference twice.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy ID lookup, because a write can come before any read.
			set {
				if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle creates a new local reference to the Java object behind value,
				// which JNI needs in order to store it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Once stored, the Java static field holds its own reference to the object, so the
				// object stays reachable after the temporary reference is released.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId, native_value);
				// The release has to come after SetStaticField, since the handle must stay valid
				// during the store. Without it, each call would leave one more local reference
				// alive on the thread, and these add up when the setter runs in a loop.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_RATING']"
		static IntPtr EXIF_TAG_RATING_jfieldId;
		/// <summary>
		/// ExifTagRating uses the same pattern against EXIF_TAG_RATING and keeps its own cached ID
		/// in EXIF_TAG_RATING_jfieldId. Reading or writing it therefore does not depend on whether
		/// any other property in this class was used first.
		/// </summary>
		[Register ("EXIF_TAG_RATING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRating {
			get {
				if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_jfieldId);
				// As in every getter here, the returned wrapper owns the local reference, so
				// callers get a managed TagInfo and never handle the raw pointer.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Setting ExifTagRating replaces the Java static field itself, so every later read
				// of EXIF_TAG_RATING, from .NET or from Java, returns the new object.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_RATING_PERCENT']"
		static IntPtr EXIF_TAG_RATING_PERCENT_jfieldId;
		/// <summary>
		/// For ExifTagRatingPercent, the Register string and the name passed to the lookup both
		/// have to be EXIF_TAG_RATING_PERCENT. If only one of them were changed, the attribute and
		/// the lookup would point at different Java fields.
		/// </summary>
		[Register ("EXIF_TAG_RATING_PERCENT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRatingPercent {
			get {
				if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId);
				// The object is wrapped as TagInfo because the lookup descriptor names that Java
				// type, so the two must be kept in step.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId, native_value);
				// The temporary reference is released on every write, even when the same object is
				// set again.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_RAW_DATA_UNIQUE_ID']"
		static IntPtr EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId;
		/// <summary>
		/// For ExifTagRawDataUniqueId, the descriptor string is JNI's type signature for an object
		/// of class TagInfo in package org/apache/sanselan/formats/tiff/constants. It must name the
		/// field's declared Java type exactly, or GetStaticFieldID finds no match.
		/// </summary>
		[Register ("EXIF_TAG_RAW_DATA_UNIQUE_ID")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawDataUniqueId {
			get {
				// This ID stays zero until this property is first used, so a class that never
				// reads EXIF_TAG_RAW_DATA_UNIQUE_ID never pays for its lookup.
				if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_RAW_FILE']"
		static IntPtr EXIF_TAG_RAW_FILE_jfieldId;
		/// <summary>
		/// ExifTagRawFile reads and writes EXIF_TAG_RAW_FILE, with its ID cached in
		/// EXIF_TAG_RAW_FILE_jfieldId.
		/// </summary>
		[Register ("EXIF_TAG_RAW_FILE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawFile {
			get {
				// The check on EXIF_TAG_RAW_FILE_jfieldId and the store that follows it are not
				// locked. If two threads both see zero, each one does the lookup and writes the ID
				// it received.
				if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_FILE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_FILE_jfieldId, native_value);
				// After this line the setter holds no JNI reference, and only the Java field keeps
				// the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_REDUCTION_MATRIX_1']"
		static IntPtr EXIF_TAG_REDUCTION_MATRIX_1_jfieldId;
		/// <summary>
		/// ExifTagReductionMatrix1 and ExifTagReductionMatrix2 below read separate Java fields
		/// whose names differ only in the final digit. Each has its own ID field, so a wrong suffix
		/// in any one string would point a property at its neighbour's field.
		/// </summary>
		[Register ("EXIF_TAG_REDUCTION_MATRIX_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReductionMatrix1 {
			get {
				if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId);
				// The getter returns whatever object EXIF_TAG_REDUCTION_MATRIX_1 holds at the
				// moment of the call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_REDUCTION_MATRIX_2']"
		static IntPtr EXIF_TAG_REDUCTION_MATRIX_2_jfieldId;
		/// <summary>
		/// ExifTagReductionMatrix2 works the same as ExifTagReductionMatrix1, with the cached ID in
		/// EXIF_TAG_REDUCTION_MATRIX_2_jfieldId and the _2 suffix in both name strings.
		/// </summary>
		[Register ("EXIF_TAG_REDUCTION_MATRIX_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReductionMatrix2 {
			get {
				if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId, native_value);
				// Releasing the reference here does not affect the object stored in
				// EXIF_TAG_REDUCTION_MATRIX_2.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_REFERENCE_BLACK_WHITE']"
		static IntPtr EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId;
		/// <summary>
		/// ExifTagReferenceBlackWhite is bound to EXIF_TAG_REFERENCE_BLACK_WHITE. Its getter and
		/// setter share EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId, so whichever runs first does the
		/// single lookup.
		/// </summary>
		[Register ("EXIF_TAG_REFERENCE_BLACK_WHITE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReferenceBlackWhite {
			get {
				if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
					EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Only the field ID is cached here, never the object, so repeated gets each make a
				// fresh JNI read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
					EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_RELATED_IMAGE_FILE_FORMAT']"
		static IntPtr EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId;
		/// <summary>
		/// ExifTagRelatedImageFileFormat is bound to EXIF_TAG_RELATED_IMAGE_FILE_FORMAT and caches
		/// its ID in EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId.
		/// </summary>
		[Register ("EXIF_TAG_RELATED_IMAGE_FILE_FORMAT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageFileFormat {
			get {
				if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Assigning ExifTagRelatedImageFileFormat goes through the same three steps as
				// every setter here: make a local reference, store it, then release it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_RELATED_IMAGE_LENGTH']"
		static IntPtr EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId;
		/// <summary>
		/// ExifTagRelatedImageLength and ExifTagRelatedImageWidth below are separate Java fields,
		/// each with its own cached ID, so a lookup for one never fills in the other.
		/// </summary>
		[Register ("EXIF_TAG_RELATED_IMAGE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageLength {
			get {
				if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId);
				// Ownership of the local reference passes to the returned TagInfo, the same as in
				// the other getters.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_RELATED_IMAGE_WIDTH']"
		static IntPtr EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId;
		/// <summary>
		/// ExifTagRelatedImageWidth is bound to EXIF_TAG_RELATED_IMAGE_WIDTH, with its ID in
		/// EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId.
		/// </summary>
		[Register ("EXIF_TAG_RELATED_IMAGE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageWidth {
			get {
				if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference created here exists only for the length of this store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_RELATED_SOUND_FILE']"
		static IntPtr EXIF_TAG_RELATED_SOUND_FILE_jfieldId;
		/// <summary>
		/// ExifTagRelatedSoundFile is bound to EXIF_TAG_RELATED_SOUND_FILE. Like every property
		/// here, it is typed as TagInfo and not as a file or a string, because the Java field holds
		/// a TagInfo object.
		/// </summary>
		[Register ("EXIF_TAG_RELATED_SOUND_FILE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedSoundFile {
			get {
				if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId);
				// Reading this property does not touch any other field of the class.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_RESOLUTION_UNIT']"
		static IntPtr EXIF_TAG_RESOLUTION_UNIT_jfieldId;
		/// <summary>
		/// ExifTagResolutionUnit is bound to EXIF_TAG_RESOLUTION_UNIT and caches its ID in
		/// EXIF_TAG_RESOLUTION_UNIT_jfieldId. The first get or set does the lookup, and later calls
		/// reuse the ID.
		/// </summary>
		[Register ("EXIF_TAG_RESOLUTION_UNIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagResolutionUnit {
			get {
				if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The store changes the Java static field shared by all users of the class, not a
				// copy kept on the .NET side.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_ROWS_PER_STRIP']"
		static IntPtr EXIF_TAG_ROWS_PER_STRIP_jfieldId;
		/// <summary>
		/// ExifTagRowsPerStrip is bound to EXIF_TAG_ROWS_PER_STRIP. Its getter and setter use the
		/// same cached ID.
		/// </summary>
		[Register ("EXIF_TAG_ROWS_PER_STRIP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRowsPerStrip {
			get {
				// A zero ID here means neither accessor of ExifTagRowsPerStrip has run yet.
				if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
					EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
					EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SAMPLES_PER_PIXEL']"
		static IntPtr EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId;
		/// <summary>
		/// ExifTagSamplesPerPixel is bound to EXIF_TAG_SAMPLES_PER_PIXEL, and the next property,
		/// ExifTagSampleFormat, to EXIF_TAG_SAMPLE_FORMAT. The names are close, so each string must
		/// match its own Java field.
		/// </summary>
		[Register ("EXIF_TAG_SAMPLES_PER_PIXEL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSamplesPerPixel {
			get {
				if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId, native_value);
				// The handle made from value is released at once, so each write leaves no local
				// reference behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SAMPLE_FORMAT']"
		static IntPtr EXIF_TAG_SAMPLE_FORMAT_jfieldId;
		/// <summary>
		/// ExifTagSampleFormat caches its ID in EXIF_TAG_SAMPLE_FORMAT_jfieldId, which is kept
		/// apart from the ID of the pixel-count field above.
		/// </summary>
		[Register ("EXIF_TAG_SAMPLE_FORMAT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSampleFormat {
			get {
				if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId);
				// The returned wrapper owns the reference it was given, so this getter does not
				// release anything itself.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SATURATION_1']"
		static IntPtr EXIF_TAG_SATURATION_1_jfieldId;
		/// <summary>
		/// ExifTagSaturation1 and ExifTagSaturation2 below are separate Java fields that differ
		/// only in their trailing digit, each with its own cached ID.
		/// </summary>
		[Register ("EXIF_TAG_SATURATION_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSaturation1 {
			get {
				if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_1_jfieldId);
				// The object returned is whatever EXIF_TAG_SATURATION_1 holds at the moment of the
				// read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SATURATION_2']"
		static IntPtr EXIF_TAG_SATURATION_2_jfieldId;
		/// <summary>
		/// ExifTagSaturation2 is bound to EXIF_TAG_SATURATION_2, with its ID in
		/// EXIF_TAG_SATURATION_2_jfieldId.
		/// </summary>
		[Register ("EXIF_TAG_SATURATION_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSaturation2 {
			get {
				if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_2_jfieldId, native_value);
				// This release balances the reference created two lines above, so local references
				// stay even across calls.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SCENE_CAPTURE_TYPE']"
		static IntPtr EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId;
		/// <summary>
		/// ExifTagSceneCaptureType is bound to EXIF_TAG_SCENE_CAPTURE_TYPE. The next property,
		/// ExifTagSceneType, reads a different field, EXIF_TAG_SCENE_TYPE, even though the two
		/// names share a prefix.
		/// </summary>
		[Register ("EXIF_TAG_SCENE_CAPTURE_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneCaptureType {
			get {
				if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId);
				// As in the other getters, the local reference passes to the wrapper and is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SCENE_TYPE']"
		static IntPtr EXIF_TAG_SCENE_TYPE_jfieldId;
		/// <summary>
		/// ExifTagSceneType is the last property here and follows the same lazy-ID pattern with
		/// EXIF_TAG_SCENE_TYPE_jfieldId.
		/// </summary>
		[Register ("EXIF_TAG_SCENE_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneType {
			get {
				if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId, native_value);
				// The temporary handle is released only after SetStaticField returns, because it
				// must stay valid until the store is done.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
