/*
 * Exposes twenty static fields of the Java ExifTagConstants class, each holding a TagInfo, as
 * read-write C# static properties that go through JNI. Every property follows the same pattern. On
 * first use of either accessor, it resolves a field ID from class_ref, the Java field name and a
 * type descriptor, and caches it. The getter then reads the Java field and wraps the returned
 * handle. The setter turns the managed value into a temporary local reference, stores it in the
 * field and releases it. Only the field IDs are kept on the managed side, so every get sees the
 * Java field's current value, including writes made from Java.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']"
	public abstract partial class ExifTagConstants {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_RASTER_PADDING']"
		[Register ("EXIF_TAG_RASTER_PADDING")]
		public static TagInfo ExifTagRasterPadding {
			// Reads the Java static field on every call and keeps no managed copy of the TagInfo,
			// so a value set here or from Java shows up on the next get.
			get {
				// The field ID is looked up once and then reused from the static slot, with
				// IntPtr.Zero meaning not yet resolved. JNI field IDs stay valid while the class
				// is loaded. If two threads race here, both look up and store the same ID.
				if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a fresh local reference, or IntPtr.Zero when the
				// Java field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId);
				// TransferLocalRef gives the local reference to GetObject, which becomes
				// responsible for releasing it. That is why the getter has no DeleteLocalRef,
				// while the setter does.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter resolves the field ID on its own, so it works even if the getter has
			// never run.
			set {
				if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle produces a local reference to the Java object behind the
				// managed value, and this setter owns it.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				// Once stored, the Java static field holds its own reference to the object, so the
				// local one is no longer needed after this call.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId, __ret);
				// Without this release, each assignment would leave one more entry in the thread's
				// local reference table. That can exhaust the table when the setter runs in a loop
				// on a thread that does not return to Java.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_RATING']"
		[Register ("EXIF_TAG_RATING")]
		public static TagInfo ExifTagRating {
			// Same read path as the other getters: resolve the ID if needed, fetch the handle,
			// wrap it.
			get {
				// The name string must match the Java field exactly, and the descriptor must match
				// its declared type, or the lookup fails. Renaming the C# property is harmless,
				// but editing these strings is not.
				if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// class_ref is the class handle passed to every lookup and access in this file, so
				// all twenty properties read from the same Java class.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_jfieldId);
				// A zero handle from a null Java field is wrapped as null, so callers should be
				// ready for a null TagInfo.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The write path mirrors the other setters: resolve the ID, make a local reference,
			// store, release.
			set {
				if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_jfieldId, __ret);
				// Deleting the local reference after the store does not affect the stored value,
				// because the field keeps its own reference.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_RATING_PERCENT']"
		[Register ("EXIF_TAG_RATING_PERCENT")]
		public static TagInfo ExifTagRatingPercent {
			// Each property has its own ID slot, so resolving one field never resolves another.
			// The first access to each property pays for its own lookup.
			get {
				// The descriptor spells out the TagInfo class in slash-separated JNI form, ending
				// with a semicolon. It has to stay in step with the generic type used in the
				// GetObject call below.
				if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId);
				// The handle is wrapped as TagInfo; the caller receives a managed object, not a
				// raw JNI handle.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value is passed through to the Java field as a null reference rather than
				// being rejected.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId, __ret);
				// The release comes after SetStaticField; swapping the two lines would store a
				// deleted reference.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_RAW_DATA_UNIQUE_ID']"
		[Register ("EXIF_TAG_RAW_DATA_UNIQUE_ID")]
		public static TagInfo ExifTagRawDataUniqueId {
			// Getter and setter share one cached ID, so whichever accessor runs first does the
			// lookup.
			get {
				if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// This call uses the cached ID directly, so it depends on the check above having
				// filled it in.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId);
				// Ownership of the local reference ends here; the method returns with no JNI
				// reference left for the caller to free.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle is created just for this store and is not kept anywhere.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_RAW_FILE']"
		[Register ("EXIF_TAG_RAW_FILE")]
		public static TagInfo ExifTagRawFile {
			// Reading twice may return two wrappers for the same Java object, since nothing here
			// keeps the previous result.
			get {
				if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The ID resolved above is reused on every later call for this field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_FILE_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference exists only between this line and the DeleteLocalRef two
				// lines below.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_FILE_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_REDUCTION_MATRIX_1']"
		[Register ("EXIF_TAG_REDUCTION_MATRIX_1")]
		public static TagInfo ExifTagReductionMatrix1 {
			// The getter resolves the field ID lazily, so a missing Java field only surfaces on
			// first access, not when the class loads.
			get {
				if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId);
				// The generic argument fixes the managed wrapper type returned for this field.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converting the value first and storing it second keeps the JNI call free of
				// managed objects; only raw handles cross the boundary.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_REDUCTION_MATRIX_2']"
		[Register ("EXIF_TAG_REDUCTION_MATRIX_2")]
		public static TagInfo ExifTagReductionMatrix2 {
			// Apart from the field name, this accessor matches the one above it line for line.
			get {
				if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId);
				// The caller gets a managed wrapper; the JNI handle it came from is already owned
				// by that wrapper.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				// The store replaces whatever TagInfo the Java field held before, for every reader
				// of the field, Java or managed.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_REFERENCE_BLACK_WHITE']"
		[Register ("EXIF_TAG_REFERENCE_BLACK_WHITE")]
		public static TagInfo ExifTagReferenceBlackWhite {
			// The field ID is per class and name, not per call, which is why caching it in a
			// static is enough.
			get {
				if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
					EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
				// Ownership moves with TransferLocalRef, so this method neither keeps nor frees
				// the reference itself.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
					EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				// Any Java code reading this static afterwards sees the newly stored object.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_RELATED_IMAGE_FILE_FORMAT']"
		[Register ("EXIF_TAG_RELATED_IMAGE_FILE_FORMAT")]
		public static TagInfo ExifTagRelatedImageFileFormat {
			// The value is read from Java at call time, so a caller that needs a stable value
			// should keep the returned object rather than re-read the property.
			get {
				if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId);
				// A null field comes back as a null wrapper instead of failing.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local references are thread-bound, so this handle is only used within this call
				// on the current thread.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_RELATED_IMAGE_LENGTH']"
		[Register ("EXIF_TAG_RELATED_IMAGE_LENGTH")]
		public static TagInfo ExifTagRelatedImageLength {
			// The pattern here is the same, bound to a different Java field name.
			get {
				if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId);
				// The wrapper takes over the local reference from GetStaticObjectField.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId, __ret);
				// Releasing the reference right away keeps the local reference count flat across
				// repeated assignments.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_RELATED_IMAGE_WIDTH']"
		[Register ("EXIF_TAG_RELATED_IMAGE_WIDTH")]
		public static TagInfo ExifTagRelatedImageWidth {
			// The lookup and read follow the same two steps as the getters above.
			get {
				if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId);
				// The getter ends with no leftover local reference, because the wrapper owns it.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId, __ret);
				// This release balances the reference created by ToLocalJniHandle two lines
				// earlier.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_RELATED_SOUND_FILE']"
		[Register ("EXIF_TAG_RELATED_SOUND_FILE")]
		public static TagInfo ExifTagRelatedSoundFile {
			// The cached ID is read before use, so concurrent first calls at worst repeat the
			// lookup.
			get {
				if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId);
				// Null in the Java field gives null here.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId, __ret);
				// As in the other setters, the stored field keeps the object alive after this
				// local reference is freed.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_RESOLUTION_UNIT']"
		[Register ("EXIF_TAG_RESOLUTION_UNIT")]
		public static TagInfo ExifTagResolutionUnit {
			// This accessor reads the Java static freshly on each get.
			get {
				if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId);
				// The local handle is handed over to the returned wrapper.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId, __ret);
				// The temporary reference is freed once the Java field has been written.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_ROWS_PER_STRIP']"
		[Register ("EXIF_TAG_ROWS_PER_STRIP")]
		public static TagInfo ExifTagRowsPerStrip {
			// The name literal identifies the Java field; it must not be changed independently of
			// the Java class.
			get {
				if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
					EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId);
				// The returned object wraps the handle fetched on the line above.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
					EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId, __ret);
				// Without this delete, every set would leave one local reference behind.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_SAMPLES_PER_PIXEL']"
		[Register ("EXIF_TAG_SAMPLES_PER_PIXEL")]
		public static TagInfo ExifTagSamplesPerPixel {
			// The ID lookup happens only when the cached slot is still zero.
			get {
				if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId);
				// The TagInfo wrapper is built fresh from the handle on each call.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId, __ret);
				// This releases the setter's own local reference after the write.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_SAMPLE_FORMAT']"
		[Register ("EXIF_TAG_SAMPLE_FORMAT")]
		public static TagInfo ExifTagSampleFormat {
			// The read path is unchanged from the other properties; only the field name differs.
			get {
				if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId);
				// GetObject takes ownership of the handle, so the getter does not delete it.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId, __ret);
				// The local reference is dropped as soon as the store has completed.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_SATURATION_1']"
		[Register ("EXIF_TAG_SATURATION_1")]
		public static TagInfo ExifTagSaturation1 {
			// This accessor resolves its own field ID on first use.
			get {
				if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_1_jfieldId);
				// A null Java value comes back as null.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_1_jfieldId, __ret);
				// The setter leaves no local reference behind.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_SATURATION_2']"
		[Register ("EXIF_TAG_SATURATION_2")]
		public static TagInfo ExifTagSaturation2 {
			// The field is read on every get, with no managed cache.
			get {
				if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_2_jfieldId);
				// Ownership of the fetched handle passes to the wrapper.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_2_jfieldId, __ret);
				// The local handle is freed after the store, as in every setter here.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_SCENE_CAPTURE_TYPE']"
		[Register ("EXIF_TAG_SCENE_CAPTURE_TYPE")]
		public static TagInfo ExifTagSceneCaptureType {
			// Getter and setter share this field's cached ID slot.
			get {
				if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId);
				// The result is a TagInfo wrapper, or null if the Java field is empty.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId, __ret);
				// The release follows the store, never the other way round.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_SCENE_TYPE']"
		[Register ("EXIF_TAG_SCENE_TYPE")]
		public static TagInfo ExifTagSceneType {
			// This is the last accessor and uses the same lazy ID lookup as all the others.
			get {
				if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId);
				// The wrapper owns the local reference once it is returned.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value becomes a temporary local reference that exists only for the store
				// below.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId, __ret);
				// The temporary reference is freed once the Java field holds the value.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
	}
}
