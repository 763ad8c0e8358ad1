/*
 * Exposes a set of Java static fields, each holding a TagInfo object, as C# static properties on
 * the partial AllTagConstants class. Every property uses the same pattern. A private static IntPtr
 * caches the JNI field ID, which is looked up by name and type descriptor through class_ref on
 * first use. The getter and setter then read or write the Java field through JNIEnv. Reads build a
 * managed wrapper from a fresh local reference on every call, so the next get sees a value set
 * from either side. Writes turn the managed TagInfo into a temporary local reference, store it,
 * and release it at once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']"
	public abstract partial class AllTagConstants
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH']"
		static IntPtr TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId;
		/// <summary>
		/// Register ties this property to the Java field of that name. GetStaticFieldID below uses
		/// its own copy of the same name, so a rename must change both strings together.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH")]
		public static TagInfo TiffTagJpegInterchangeFormatLength {
			// The getter never caches the TagInfo itself. Each call crosses into Java and wraps
			// whatever the field holds right now, so a set done since the last read is reflected.
			get {
				// IntPtr.Zero marks a field ID that has not been looked up yet. A JNI field ID
				// stays valid while the class is loaded, so after the first successful lookup
				// later calls skip straight to the read.
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new JNI local reference to the stored object, or
				// IntPtr.Zero when the Java field holds null. The lookup above must come first,
				// because a zero ID is not a usable field ID here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId);
				// TransferLocalRef hands ownership of that local reference to GetObject, which
				// releases it. The getter therefore must not delete it as well, or the same
				// reference would be released twice.
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the getter's lazy lookup, so either accessor can be the first one
			// called.
			set {
				// For example, if the first touch of this property is a set, the ID is fetched
				// here. A later get then finds it non-zero and goes directly to the read.
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle creates a local reference for the Java object behind value.
				// Unlike the reference in the getter, this one is owned by the setter.
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				// After the write, the Java field holds its own reference to the object, so the
				// local handle is needed only for the duration of this call.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId, __arg);
				// This must follow SetStaticField, because the handle has to be live during the
				// write. Releasing it right away stops repeated sets, such as many in a loop on
				// one thread, from filling the limited JNI local reference table.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_JPEG_LOSSLESS_PREDICTORS']"
		static IntPtr TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId;
		/// <summary>
		/// Same pattern as above, with a separate cached ID. Each Java field is resolved on its own
		/// the first time its property is used, and reusing another property's ID would read the
		/// wrong field.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_LOSSLESS_PREDICTORS")]
		public static TagInfo TiffTagJpegLosslessPredictors {
			get {
				if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The string passed to the lookup just above is a JNI type descriptor: L, the
				// class path with slashes, then a semicolon. It must match the Java field's
				// declared type, or the lookup fails.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value is shared state. Once stored, any Java code reading this static field
				// sees the new TagInfo, not only callers of this property.
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId, __arg);
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_JPEG_POINT_TRANSFORMS']"
		static IntPtr TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId;
		/// <summary>
		/// Because AllTagConstants is abstract and this member is static, it is reached through the
		/// type name. No instance or Java object is needed.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_POINT_TRANSFORMS")]
		public static TagInfo TiffTagJpegPointTransforms {
			get {
				// If GetStaticFieldID throws, the assignment never happens and the cached ID stays
				// zero. The next access then simply tries the lookup again.
				if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId);
				// A null Java field gives IntPtr.Zero here, and the wrapper call then yields a
				// null TagInfo instead of an object.
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local handle from this call is owned by this setter alone and is deleted a
				// few steps below, whatever object value wraps.
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId, __arg);
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_JPEG_PROC']"
		static IntPtr TIFF_TAG_JPEG_PROC_jfieldId;
		/// <summary>
		/// Like the other properties, this pairs one Java field name with one cached ID field. The
		/// two must refer to the same Java field for reads and writes to agree.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_PROC")]
		public static TagInfo TiffTagJpegProc {
			get {
				if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId);
				// GetObject may return an existing managed wrapper for the same Java object rather
				// than a new one. Callers should not rely on getting a distinct instance on each
				// read.
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId, __arg);
				// Deleting only after the write matters. Reversing the two calls would pass
				// SetStaticField a handle that has already been released.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_JPEG_QTABLES']"
		static IntPtr TIFF_TAG_JPEG_QTABLES_jfieldId;
		/// <summary>
		/// The property name is the C# spelling of the Java field; the Register string and the
		/// lookup string keep the exact Java name.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_QTABLES")]
		public static TagInfo TiffTagJpegQtables {
			get {
				if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId);
				// No DeleteLocalRef follows the read, because TransferLocalRef has already moved
				// ownership of the local reference into the wrapper call.
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId, __arg);
				// Every set allocates and frees exactly one local reference, so repeated
				// assignments do not grow the local reference count.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_JPEG_RESTART_INTERVAL']"
		static IntPtr TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId;
		/// <summary>
		/// The ID field is written without a lock. Concurrent first accesses may each do the
		/// lookup, but the lookup always asks for the same field of the same class.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_RESTART_INTERVAL")]
		public static TagInfo TiffTagJpegRestartInterval {
			get {
				if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId);
				// Each get costs one JNI field read plus the wrapper lookup. Callers that read the
				// value many times can keep the returned TagInfo in a local variable.
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId, __arg);
				// This mirrors the other setters. The handle exists only to pass the object across
				// JNI and is released as soon as the field holds it.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_MAKE']"
		static IntPtr TIFF_TAG_MAKE_jfieldId;
		/// <summary>
		/// The Java name and the descriptor are repeated in both accessors. Changing one copy
		/// without the other would make the getter and setter resolve different fields.
		/// </summary>
		[Register ("TIFF_TAG_MAKE")]
		public static TagInfo TiffTagMake {
			get {
				if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAKE_jfieldId);
				// The return type matches the descriptor used in the lookup. The wrapper is
				// requested as TagInfo because the Java field is declared as that class.
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAKE_jfieldId, __arg);
				// The release happens on the calling thread, the same thread that created the
				// local reference, as JNI local references require.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_MAX_SAMPLE_VALUE']"
		static IntPtr TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId;
		/// <summary>
		/// Independent from the neighbouring properties. A failed lookup for one field leaves the
		/// other cached IDs untouched.
		/// </summary>
		[Register ("TIFF_TAG_MAX_SAMPLE_VALUE")]
		public static TagInfo TiffTagMaxSampleValue {
			get {
				if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId);
				// The returned wrapper is not cached in managed code, so setting this field later
				// does not leave a stale object in this class.
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId, __arg);
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_MIN_SAMPLE_VALUE']"
		static IntPtr TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId;
		/// <summary>
		/// Same read and write scheme, with this field's own lazily filled ID.
		/// </summary>
		[Register ("TIFF_TAG_MIN_SAMPLE_VALUE")]
		public static TagInfo TiffTagMinSampleValue {
			get {
				if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId);
				// A Java null reaches the caller as a null TagInfo, so callers must check for it
				// before use.
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId, __arg);
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_MODEL']"
		static IntPtr TIFF_TAG_MODEL_jfieldId;
		/// <summary>
		/// This maps to a separate Java static field, with its own cached ID and the same lazy
		/// lookup on first get or set.
		/// </summary>
		[Register ("TIFF_TAG_MODEL")]
		public static TagInfo TiffTagModel {
			get {
				if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
					TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MODEL_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
					TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MODEL_jfieldId, __arg);
				// Here too, the write completes before the temporary handle is deleted.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_NEW_SUBFILE_TYPE']"
		static IntPtr TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId;
		/// <summary>
		/// Uses the same descriptor as its neighbours, since every field in this group is declared
		/// as TagInfo on the Java side.
		/// </summary>
		[Register ("TIFF_TAG_NEW_SUBFILE_TYPE")]
		public static TagInfo TiffTagNewSubfileType {
			get {
				if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId);
				// Ownership of the local reference passes to the wrapper call, so nothing is left
				// to release here.
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId, __arg);
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_NUMBER_OF_INKS']"
		static IntPtr TIFF_TAG_NUMBER_OF_INKS_jfieldId;
		/// <summary>
		/// The cached ID starts at zero and is filled by whichever accessor runs first.
		/// </summary>
		[Register ("TIFF_TAG_NUMBER_OF_INKS")]
		public static TagInfo TiffTagNumberOfInks {
			get {
				if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero)
					TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero)
					TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId, __arg);
				// This release keeps the local reference table at its prior size after each
				// assignment.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_ORIENTATION']"
		static IntPtr TIFF_TAG_ORIENTATION_jfieldId;
		/// <summary>
		/// Reads and writes go straight to the Java static field, with no managed copy kept between
		/// calls.
		/// </summary>
		[Register ("TIFF_TAG_ORIENTATION")]
		public static TagInfo TiffTagOrientation {
			get {
				if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ORIENTATION_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_ORIENTATION_jfieldId, __arg);
				// The temporary handle is freed only after SetStaticField has stored the object.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_PAGE_NAME']"
		static IntPtr TIFF_TAG_PAGE_NAME_jfieldId;
		/// <summary>
		/// Lookup, read and write follow the pattern of the first property in this class.
		/// </summary>
		[Register ("TIFF_TAG_PAGE_NAME")]
		public static TagInfo TiffTagPageName {
			get {
				if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
					TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
					TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId, __arg);
				// One local reference is created and deleted per call, so the count stays
				// balanced.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_PAGE_NUMBER']"
		static IntPtr TIFF_TAG_PAGE_NUMBER_jfieldId;
		/// <summary>
		/// Each property like this one has its own ID field, so resolving it does not affect the
		/// others.
		/// </summary>
		[Register ("TIFF_TAG_PAGE_NUMBER")]
		public static TagInfo TiffTagPageNumber {
			get {
				if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
					TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
					TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId, __arg);
				// Deleting the handle does not clear the field, because the Java static field
				// keeps its own reference.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_PHOTOMETRIC_INTERPRETATION']"
		static IntPtr TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId;
		/// <summary>
		/// The field name string must match the Java declaration exactly, including case and
		/// underscores.
		/// </summary>
		[Register ("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
		public static TagInfo TiffTagPhotometricInterpretation {
			get {
				if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
				// The result reflects the field's value at the moment of the call.
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, __arg);
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_PLANAR_CONFIGURATION']"
		static IntPtr TIFF_TAG_PLANAR_CONFIGURATION_jfieldId;
		/// <summary>
		/// Same lazy lookup, keyed to this field's own cached ID.
		/// </summary>
		[Register ("TIFF_TAG_PLANAR_CONFIGURATION")]
		public static TagInfo TiffTagPlanarConfiguration {
			get {
				if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
					TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId, __arg);
				// The temporary reference created for the write is released here.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_PREDICTOR']"
		static IntPtr TIFF_TAG_PREDICTOR_jfieldId;
		/// <summary>
		/// Reads and writes are independent of every other property in this class.
		/// </summary>
		[Register ("TIFF_TAG_PREDICTOR")]
		public static TagInfo TiffTagPredictor {
			get {
				if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
					TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PREDICTOR_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
					TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PREDICTOR_jfieldId, __arg);
				// The release follows the write, as in every setter here.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_PRIMARY_CHROMATICITIES']"
		static IntPtr TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId;
		/// <summary>
		/// Last of this group; it uses the same single-lookup, per-call read and write pattern as
		/// the others.
		/// </summary>
		[Register ("TIFF_TAG_PRIMARY_CHROMATICITIES")]
		public static TagInfo TiffTagPrimaryChromaticities {
			get {
				if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
					TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
				// Ownership of the local reference passes to the wrapper, and a null field yields
				// a null TagInfo.
				return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
					TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId, __arg);
				// Releasing the handle after the store leaves no local reference behind from this
				// set.
				JNIEnv.DeleteLocalRef (__arg);
			}
		}
	}
}
