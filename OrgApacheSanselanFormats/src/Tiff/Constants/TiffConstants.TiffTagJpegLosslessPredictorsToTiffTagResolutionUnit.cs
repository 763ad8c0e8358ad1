/*
 * Exposes static TagInfo fields of a Java class as C# static properties, each reading and writing
 * the Java field through JNI on every access. Every property looks up its JNI field id on first
 * use, keeps it in a static of its own, and shares that id between its getter and setter, so
 * whichever accessor runs first does the lookup. Getters pass the returned local reference to a
 * managed TagInfo wrapper that takes ownership of it. Setters make a temporary local reference for
 * the value, store it in the Java field, and then release it. Nothing is kept on the managed side,
 * so every read returns the Java field's current contents.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class TiffConstants {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_JPEG_LOSSLESS_PREDICTORS']"
		[Register ("TIFF_TAG_JPEG_LOSSLESS_PREDICTORS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegLosslessPredictors {
			// Reads the Java static field TIFF_TAG_JPEG_LOSSLESS_PREDICTORS again on every call
			// instead of keeping a managed copy, so an assignment made from Java or through the
			// setter below shows up on the next read.
			get {
				// IntPtr.Zero means "not yet resolved": the name-and-signature lookup runs on
				// first use, and later calls reuse the stored id. The signature string is the JNI
				// descriptor of the TagInfo class and must match the Java field's declared type,
				// or the lookup fails.
				if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Returns a JNI local reference that belongs to the current native frame; it must
				// either be deleted or handed to something that releases it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId);
				// TransferLocalRef hands the local reference from the previous step to the
				// wrapper, which then owns it, so this getter does not delete it.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java static field's contents; the new object is visible to Java code
			// and to every later read through the getter.
			set {
				// Uses the same stored id as the getter above; if the setter is called first, it
				// does the lookup instead.
				if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Creates a new local reference to the Java object behind value; this setter owns
				// it and must free it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The Java field keeps its own reference to the object once stored, so the local
				// handle is needed only for the length of this call.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId, native_value);
				// Released right after the store because local references otherwise pile up until
				// control returns to Java, and many assignments in one native call could fill the
				// local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_JPEG_POINT_TRANSFORMS']"
		[Register ("TIFF_TAG_JPEG_POINT_TRANSFORMS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegPointTransforms {
			// Same read path as TiffTagJpegLosslessPredictors, bound to the Java field
			// TIFF_TAG_JPEG_POINT_TRANSFORMS through its own stored id.
			get {
				// Each property has its own id field because a field id identifies one specific
				// field; reusing another property's id here would read or write the wrong Java
				// field.
				if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId);
				// The wrapper takes over the local reference, so the getter holds no handle once
				// it returns.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The conversion, store and delete here follow the same order as every other
				// setter in this class.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId, native_value);
				// Deletion comes after SetStaticField, never before, because the store still needs
				// a valid handle.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_JPEG_PROC']"
		[Register ("TIFF_TAG_JPEG_PROC")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegProc {
			// Binds to TIFF_TAG_JPEG_PROC by name; changing the string in the lookup below would
			// bind to a different Java field or make the lookup fail.
			get {
				if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// class_ref names the declaring Java class; together with the stored id it picks
				// out exactly one static field to read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle made here lives only until the delete two steps later.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_JPEG_QTABLES']"
		[Register ("TIFF_TAG_JPEG_QTABLES")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegQtables {
			// Reads TIFF_TAG_JPEG_QTABLES; the first access through either accessor does the field
			// lookup.
			get {
				if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId);
				// The local reference returned by the read goes straight to the wrapper, which
				// takes ownership of it.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Stores into the same field the getter above reads, so a following get returns a
				// wrapper over this object.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_JPEG_RESTART_INTERVAL']"
		[Register ("TIFF_TAG_JPEG_RESTART_INTERVAL")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegRestartInterval {
			// Reads TIFF_TAG_JPEG_RESTART_INTERVAL fresh each time; there is no managed-side copy
			// to keep in step with Java.
			get {
				if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Wraps value as a local reference so it can be passed to SetStaticField, which
				// takes a raw JNI handle and not a managed object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId, native_value);
				// Frees the temporary handle; the stored field does not depend on it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_MAKE']"
		[Register ("TIFF_TAG_MAKE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMake {
			// Gets the TagInfo held in TIFF_TAG_MAKE, looking up the field id on the first call
			// only.
			get {
				if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the field through the stored id and the class reference rather than by
				// name, which keeps repeat reads cheap.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAKE_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Makes the temporary local handle that the store below needs.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAKE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_MAX_SAMPLE_VALUE']"
		[Register ("TIFF_TAG_MAX_SAMPLE_VALUE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMaxSampleValue {
			// Reads TIFF_TAG_MAX_SAMPLE_VALUE; the result wraps whatever object the Java field
			// holds at that moment.
			get {
				if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The guard is repeated in the setter so that it can run first without needing a
				// read to do the lookup.
				if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId, native_value);
				// Deleting here keeps the setter from leaving one local reference behind per call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_MIN_SAMPLE_VALUE']"
		[Register ("TIFF_TAG_MIN_SAMPLE_VALUE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMinSampleValue {
			// Reads TIFF_TAG_MIN_SAMPLE_VALUE with the same lazy lookup and ownership transfer as
			// the other getters.
			get {
				if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId);
				// The wrapper takes ownership of the local reference; deleting it here as well
				// would release it twice.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writes the new object into TIFF_TAG_MIN_SAMPLE_VALUE; the old object is no
				// longer held by this field.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_MODEL']"
		[Register ("TIFF_TAG_MODEL")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagModel {
			// Reads TIFF_TAG_MODEL; the JNI descriptor passed on first use says the field holds a
			// TagInfo object.
			get {
				if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
					TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MODEL_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
					TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A local reference is valid only on the calling thread and only until its native
				// frame ends, so it is created just before the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MODEL_jfieldId, native_value);
				// Freed at once, since the Java field now keeps its own reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_NEW_SUBFILE_TYPE']"
		[Register ("TIFF_TAG_NEW_SUBFILE_TYPE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNewSubfileType {
			// Reads TIFF_TAG_NEW_SUBFILE_TYPE; the id stored on first use serves both this getter
			// and the setter below.
			get {
				if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId);
				// TransferLocalRef gives the wrapper the only live copy of the handle returned
				// just above.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId, native_value);
				// Releases the temporary handle; without this, repeated assignments inside one
				// native call would keep adding local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_NUMBER_OF_INKS']"
		[Register ("TIFF_TAG_NUMBER_OF_INKS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNumberOfInks {
			// Reads TIFF_TAG_NUMBER_OF_INKS; each call goes to Java for the current value.
			get {
				if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero)
					TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero)
					TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Stores through the same id the getter uses, so reads and writes always touch the
				// same Java field.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_ORIENTATION']"
		[Register ("TIFF_TAG_ORIENTATION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagOrientation {
			// Reads TIFF_TAG_ORIENTATION, doing the field lookup only if no id is stored yet.
			get {
				if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ORIENTATION_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// After this store, the Java field refers to value's object independently of the
				// local handle.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_ORIENTATION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_PAGE_NAME']"
		[Register ("TIFF_TAG_PAGE_NAME")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageName {
			// Reads TIFF_TAG_PAGE_NAME; the lookup string and the field name in the Register
			// attribute are the same.
			get {
				if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
					TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
					TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId, native_value);
				// The delete matches the handle made for the store and leaves the stored field
				// unchanged.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_PAGE_NUMBER']"
		[Register ("TIFF_TAG_PAGE_NUMBER")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageNumber {
			// Reads TIFF_TAG_PAGE_NUMBER; on first use the guard fills in the id and later reads
			// reuse it.
			get {
				if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
					TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
					TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Passes the raw handle to JNI; the managed value object is unchanged.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_PHOTOMETRIC_INTERPRETATION']"
		[Register ("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPhotometricInterpretation {
			// Reads TIFF_TAG_PHOTOMETRIC_INTERPRETATION with the shared lazy id and ownership
			// transfer to the wrapper.
			get {
				if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, native_value);
				// Drops the temporary reference once the field holds the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_PLANAR_CONFIGURATION']"
		[Register ("TIFF_TAG_PLANAR_CONFIGURATION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPlanarConfiguration {
			// Reads TIFF_TAG_PLANAR_CONFIGURATION; the value is fetched from Java on every call.
			get {
				if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the managed value to a local JNI handle that exists only for this
				// store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_PREDICTOR']"
		[Register ("TIFF_TAG_PREDICTOR")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPredictor {
			// Reads TIFF_TAG_PREDICTOR; the stored id is filled in on whichever accessor is used
			// first.
			get {
				if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
					TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PREDICTOR_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
					TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PREDICTOR_jfieldId, native_value);
				// Deleting after the store keeps the number of local references unchanged across
				// the call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_PRIMARY_CHROMATICITIES']"
		[Register ("TIFF_TAG_PRIMARY_CHROMATICITIES")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPrimaryChromaticities {
			// Reads TIFF_TAG_PRIMARY_CHROMATICITIES through its own stored id and the shared class
			// reference.
			get {
				if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
					TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
					TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId, native_value);
				// Releases the handle made for the store; the field keeps the object on its own.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_REFERENCE_BLACK_WHITE']"
		[Register ("TIFF_TAG_REFERENCE_BLACK_WHITE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
			// Reads TIFF_TAG_REFERENCE_BLACK_WHITE, wrapping the returned reference as a TagInfo.
			get {
				if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
					TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
					TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writes into TIFF_TAG_REFERENCE_BLACK_WHITE, so later reads through any accessor
				// see the new object.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_RESOLUTION_UNIT']"
		[Register ("TIFF_TAG_RESOLUTION_UNIT")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagResolutionUnit {
			// Reads TIFF_TAG_RESOLUTION_UNIT, the last of the fields exposed here, with the same
			// lookup, read and wrap steps as the rest.
			get {
				if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					TIFF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId);
				// Ownership of the local reference goes to the wrapper, so no delete follows in
				// the getter.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					TIFF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Creates the temporary handle; convert, store, delete is the order every setter
				// in this class keeps.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId, native_value);
				// Frees the temporary local reference once the field is set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
