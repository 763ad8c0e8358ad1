/*
 * Exposes a run of Java static fields of type TagInfo, from TIFF_TAG_JPEG_QTABLES through
 * TIFF_TAG_SAMPLE_FORMAT, as C# static properties that read and write those fields through JNI on
 * every access. Each property has its own cached field ID, which starts at zero and is filled by
 * whichever accessor runs first, so no call order is required. The getter reads the field as a JNI
 * local reference and wraps it as a managed TagInfo, handing the reference over to the wrapper.
 * The setter turns the managed value into a local handle, stores it in the Java field, then
 * releases the handle. The properties share no state except class_ref, the class handle passed to
 * every JNI call.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class TiffTagConstants {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_JPEG_QTABLES']"
		static IntPtr TIFF_TAG_JPEG_QTABLES_jfieldId;
		/// <summary>
		/// Binds the Java static field TIFF_TAG_JPEG_QTABLES. The Register name, and the name
		/// string passed to GetStaticFieldID in both accessors, must all match that Java field
		/// exactly.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_QTABLES")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegQtables {
			get {
				// A zero ID means the field has not been resolved yet. The first get or set looks
				// it up once, and every later access reuses the cached ID instead of paying for
				// another JNI lookup.
				if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero) {
					// The descriptor is the JNI type signature for a TagInfo object. If the name
					// or signature did not match a static field of class_ref, no valid ID would be
					// stored, the field would stay zero, and the next access would attempt the
					// lookup again.
					TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				// Yields a local reference to the field's current object, or IntPtr.Zero when the
				// Java field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId);
				// TransferLocalRef gives ownership of the local reference to GetObject, which
				// releases it, so the getter needs no DeleteLocalRef. A zero handle produces a
				// null TagInfo.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero) {
					TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				// Creates a new local reference for the managed value. A null value gives
				// IntPtr.Zero, and storing that sets the Java field to null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Once stored, the Java field refers to the object itself, so the local handle is
				// not needed after this call returns.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId, native_value);
				// Freeing the local reference right after the store stops repeated sets from
				// filling the thread's local reference table. Deleting it before SetStaticField
				// would hand JNI a dead handle, so this order must be kept.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_JPEG_RESTART_INTERVAL']"
		static IntPtr TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId;
		/// <summary>
		/// Same pattern as TiffTagJpegQtables, bound to TIFF_TAG_JPEG_RESTART_INTERVAL with its own
		/// ID field, so resolving one property never resolves another.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_RESTART_INTERVAL")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegRestartInterval {
			get {
				// The getter and setter share this one ID field, so whichever runs first does the
				// lookup and the other reuses the result.
				if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero) {
					TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId);
				// Worked case: if the Java field currently holds null, GetStaticObjectField
				// returns zero and this getter returns null rather than throwing.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero) {
					TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_MAKE']"
		static IntPtr TIFF_TAG_MAKE_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_MAKE. A get reads the Java field at the moment of the call, so a value
		/// written by this setter or by Java code shows up on the next get.
		/// </summary>
		[Register ("TIFF_TAG_MAKE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMake {
			get {
				// The zero check and the store are not locked. Two threads that both see zero will
				// each look up the same name and signature and store the ID they obtained.
				if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero) {
					TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAKE_jfieldId);
				// Only the field ID is cached on the managed side. The TagInfo itself is fetched
				// from Java again on every get.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero) {
					TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAKE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_MAX_SAMPLE_VALUE']"
		static IntPtr TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_MAX_SAMPLE_VALUE, using the same name string in both accessors so either
		/// one can perform the first lookup.
		/// </summary>
		[Register ("TIFF_TAG_MAX_SAMPLE_VALUE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMaxSampleValue {
			get {
				if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero) {
					TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId);
				// The returned wrapper owns nothing that the caller has to delete. The JNI local
				// reference was passed into it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero) {
					TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				// The handle is local, so it is valid only on this thread and only until it is
				// deleted two lines below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId, native_value);
				// Leaving this out would leak one local reference per assignment for as long as
				// the calling thread stays in managed code.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_MIN_SAMPLE_VALUE']"
		static IntPtr TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_MIN_SAMPLE_VALUE. Its lookup, read and write steps match
		/// TiffTagMaxSampleValue but use a separate cached ID.
		/// </summary>
		[Register ("TIFF_TAG_MIN_SAMPLE_VALUE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMinSampleValue {
			get {
				if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero) {
					// In the signature, L starts a class type and the semicolon ends it, with
					// slashes in place of dots in the package name. A descriptor written with dots
					// would not match the field.
					TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero) {
					TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				// Conversion happens before the store because SetStaticField accepts only a JNI
				// handle, not a managed object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_MODEL']"
		static IntPtr TIFF_TAG_MODEL_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_MODEL. Because the property is static, a set changes the single Java
		/// field that every reader of this class sees, not a per-object copy.
		/// </summary>
		[Register ("TIFF_TAG_MODEL")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagModel {
			get {
				if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero) {
					TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MODEL_jfieldId);
				// GetObject is given the exact TagInfo type, matching the descriptor used in the
				// lookup, so the wrapped value needs no cast at the call site.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero) {
					TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_MODEL_jfieldId, native_value);
				// The value stays reachable from Java through the static field even after this
				// local handle is freed.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_NEW_SUBFILE_TYPE']"
		static IntPtr TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_NEW_SUBFILE_TYPE, with a lazily resolved ID like the other tag
		/// properties.
		/// </summary>
		[Register ("TIFF_TAG_NEW_SUBFILE_TYPE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNewSubfileType {
			get {
				if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero) {
					// This assignment runs at most once per successful resolution. After that, the
					// nonzero ID skips this branch on every access.
					TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero) {
					TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				// Passing null clears the Java field, because ToLocalJniHandle yields zero and
				// SetStaticField stores that as null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_NUMBER_OF_INKS']"
		static IntPtr TIFF_TAG_NUMBER_OF_INKS_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_NUMBER_OF_INKS. The get and set paths each check the ID on their own, so
		/// either may be called first.
		/// </summary>
		[Register ("TIFF_TAG_NUMBER_OF_INKS")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNumberOfInks {
			get {
				if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero) {
					TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId);
				// The local reference from the line above is consumed here, and the raw IntPtr
				// must not be used again after this call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero) {
					TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId, native_value);
				// This release is paired with the ToLocalJniHandle two lines up. Each set creates
				// exactly one local reference and deletes exactly one.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_ORIENTATION']"
		static IntPtr TIFF_TAG_ORIENTATION_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_ORIENTATION through the same lookup, read and write steps as the
		/// properties above it.
		/// </summary>
		[Register ("TIFF_TAG_ORIENTATION")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagOrientation {
			get {
				if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero) {
					// The class handle and descriptor are the same for every property in this
					// group. Only the field name string tells them apart, so a typo here would
					// resolve a different field or none at all.
					TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ORIENTATION_jfieldId);
				// A null Java value comes back as a null TagInfo, so callers should check the
				// result before using it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero) {
					TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_ORIENTATION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_PAGE_NAME']"
		static IntPtr TIFF_TAG_PAGE_NAME_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_PAGE_NAME, with its own cached ID shared by its getter and setter.
		/// </summary>
		[Register ("TIFF_TAG_PAGE_NAME")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageName {
			get {
				if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero) {
					TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				// The field is read fresh on each get, so two gets separated by a set can return
				// different TagInfo objects.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero) {
					TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId, native_value);
				// The order is convert, store, delete. Only the delete step frees anything, and it
				// frees the local handle, not the Java object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_PAGE_NUMBER']"
		static IntPtr TIFF_TAG_PAGE_NUMBER_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_PAGE_NUMBER, resolved on first use just like TiffTagPageName.
		/// </summary>
		[Register ("TIFF_TAG_PAGE_NUMBER")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageNumber {
			get {
				if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero) {
					// If this lookup fails, nothing is cached. The setter's identical check below
					// would then retry the lookup on its next call.
					TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero) {
					TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				// Worked case: setting a non-null TagInfo yields a nonzero handle that refers to
				// the same Java object the wrapper holds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_PHOTOMETRIC_INTERPRETATION']"
		static IntPtr TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_PHOTOMETRIC_INTERPRETATION. Its longer field name changes nothing in the
		/// access pattern.
		/// </summary>
		[Register ("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPhotometricInterpretation {
			get {
				if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero) {
					TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
				// Ownership of the local reference moves to the wrapper here, which is why the
				// getter has no matching DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero) {
					TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, native_value);
				// Releasing the handle here keeps a loop of assignments from growing the local
				// reference table on this thread.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_PLANAR_CONFIGURATION']"
		static IntPtr TIFF_TAG_PLANAR_CONFIGURATION_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_PLANAR_CONFIGURATION, caching its field ID in the static field declared
		/// just above.
		/// </summary>
		[Register ("TIFF_TAG_PLANAR_CONFIGURATION")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPlanarConfiguration {
			get {
				if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero) {
					// Both accessors store into the same static ID, so a lookup done by the getter
					// also serves later sets.
					TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero) {
					TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				// The managed value must be a Java-backed TagInfo, because ToLocalJniHandle needs
				// its underlying Java object to produce a handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_PREDICTOR']"
		static IntPtr TIFF_TAG_PREDICTOR_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_PREDICTOR through the same lazy lookup, read-and-wrap, and
		/// convert-store-release steps.
		/// </summary>
		[Register ("TIFF_TAG_PREDICTOR")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPredictor {
			get {
				if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero) {
					TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PREDICTOR_jfieldId);
				// Each call creates a fresh local reference on the Java side, and GetObject takes
				// ownership of it, so repeated gets do not build up references.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero) {
					TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PREDICTOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_PRIMARY_CHROMATICITIES']"
		static IntPtr TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_PRIMARY_CHROMATICITIES, with its own ID that is independent of every
		/// neighbouring property.
		/// </summary>
		[Register ("TIFF_TAG_PRIMARY_CHROMATICITIES")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPrimaryChromaticities {
			get {
				if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero) {
					TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
				// The result is typed as TagInfo to match the descriptor. A field of another type
				// would not have passed the lookup with this signature.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero) {
					TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId, native_value);
				// Freed last, after SetStaticField has finished with the handle.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_REFERENCE_BLACK_WHITE']"
		static IntPtr TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_REFERENCE_BLACK_WHITE. The Register name and the lookup string are the
		/// same Java field name.
		/// </summary>
		[Register ("TIFF_TAG_REFERENCE_BLACK_WHITE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
			get {
				if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero) {
					TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
				// A zero return, meaning the Java field is null, leads to a null result here and
				// not an exception.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero) {
					TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId, native_value);
				// Deleting only the local handle leaves the Java field's reference to the object
				// in place.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_RESOLUTION_UNIT']"
		static IntPtr TIFF_TAG_RESOLUTION_UNIT_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_RESOLUTION_UNIT, following the same steps as every other tag property
		/// here.
		/// </summary>
		[Register ("TIFF_TAG_RESOLUTION_UNIT")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagResolutionUnit {
			get {
				if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero) {
					// Once this ID is set, later accesses make one JNI call to read or write the
					// field, with no further lookup.
					TIFF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero) {
					TIFF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				// Setting the property to the value a get just returned stores the same Java
				// object back into the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_ROWS_PER_STRIP']"
		static IntPtr TIFF_TAG_ROWS_PER_STRIP_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_ROWS_PER_STRIP with its own lazily filled field ID.
		/// </summary>
		[Register ("TIFF_TAG_ROWS_PER_STRIP")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagRowsPerStrip {
			get {
				if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero) {
					TIFF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId);
				// No caching of the value itself, so changes made by Java code are visible on the
				// next get.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero) {
					TIFF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_SAMPLES_PER_PIXEL']"
		static IntPtr TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_SAMPLES_PER_PIXEL, resolving its field on whichever accessor runs first.
		/// </summary>
		[Register ("TIFF_TAG_SAMPLES_PER_PIXEL")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSamplesPerPixel {
			get {
				if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero) {
					TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero) {
					TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId, native_value);
				// This matches the local reference created for this set and keeps each assignment
				// balanced.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_SAMPLE_FORMAT']"
		static IntPtr TIFF_TAG_SAMPLE_FORMAT_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_SAMPLE_FORMAT, the last field in this alphabetical run, through the same
		/// lookup, read and write steps.
		/// </summary>
		[Register ("TIFF_TAG_SAMPLE_FORMAT")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSampleFormat {
			get {
				if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero) {
					// The name string must stay in step with the Register attribute above if the
					// Java field is ever renamed.
					TIFF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId);
				// A null field yields null, and any non-null field comes back wrapped as TagInfo
				// with the local reference handed over.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero) {
					TIFF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId, native_value);
				// Releasing the handle ends the set. The Java static field now holds the new
				// value, or null if the value was null.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
