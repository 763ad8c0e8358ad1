/*
 * Exposes seventeen static Java fields of type TagInfo, all on the Java class that class_ref
 * refers to, as static managed properties that read and write them through JNI. Each property
 * pairs with a static IntPtr that caches its JNI field ID: whichever accessor runs first looks the
 * ID up by field name and type descriptor, and later calls reuse it. Getters fetch the field's
 * current object as a local reference and hand it to a managed TagInfo wrapper. Setters turn the
 * managed value into a local reference, store it and then free that reference. Nothing but the IDs
 * is cached, so every access reaches the Java field itself.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    public partial class TiffField
    {
        public static partial class InterfaceConsts
        {
		    /// <summary>
		    /// Holds the JNI field ID for the Java static field TIFF_TAG_JPEG_PROC once it has been
		    /// looked up; IntPtr.Zero means no lookup has succeeded yet. The getter and setter
		    /// below share it, so whichever runs first pays for the lookup and the other reuses the
		    /// result.
		    /// </summary>
		    static IntPtr TIFF_TAG_JPEG_PROC_jfieldId;
		    /// <summary>
		    /// The name given to Register must match the Java field name in the lookup strings
		    /// below. The attribute ties the managed property to that field, while the lookups find
		    /// the field at run time.
		    /// </summary>
		    [Register("TIFF_TAG_JPEG_PROC")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegProc {
				get {
					// The descriptor "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;" uses
					// the JNI form of L, the class name with slashes for dots, and a semicolon, so
					// it names org.apache.sanselan.formats.tiff.constants.TagInfo. Both the name
					// and this descriptor must match the Java declaration for the lookup to find
					// the field.
					if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read goes through class_ref, the class handle that every lookup and
					// access in this file uses. It yields a local reference to whatever object the
					// field holds at this moment, or IntPtr.Zero when the field is null.
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper, which releases
					// it, so the getter needs no DeleteLocalRef of its own. A zero handle makes
					// GetObject return null instead of a wrapper.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle gives a new local reference to the Java object behind
					// value. For a null value it gives IntPtr.Zero, so the setter then stores Java
					// null into the field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId, native_value);
					// The reference is freed only after SetStaticField, because that call needs a
					// live handle; the field keeps its own reference to the object. Undeleted
					// local references would pile up in the calling frame's JNI local reference
					// table with each repeated set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Follows the same scheme for TIFF_TAG_JPEG_QTABLES. Each property needs its own cache
		    /// field, since an ID found for one Java field cannot be used to read another.
		    /// </summary>
		    static IntPtr TIFF_TAG_JPEG_QTABLES_jfieldId;
		    [Register("TIFF_TAG_JPEG_QTABLES")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegQtables {
				get {
					// A JNI field ID stays valid for as long as its class stays loaded, so one
					// successful lookup serves every later get and set.
					if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// No value is kept on the managed side: each get reads the Java field again,
					// so a change made from Java code or through the setter shows up on the next
					// read.
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    static IntPtr TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId;
		    [Register("TIFF_TAG_JPEG_RESTART_INTERVAL")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegRestartInterval {
				get {
					// If GetStaticFieldID throws because the name or descriptor does not match,
					// the assignment never happens and the cache stays at IntPtr.Zero. The next
					// access then repeats the lookup.
					if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The ID has to be resolved before SetStaticField, since a zero ID names no
					// field. That is why each setter repeats the lazy lookup instead of relying on
					// a getter having run first.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_MAKE field ID. No property here depends on another having
		    /// been used first; each resolves its own field on first use, in any order.
		    /// </summary>
		    static IntPtr TIFF_TAG_MAKE_jfieldId;
		    [Register("TIFF_TAG_MAKE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMake {
				get {
					if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAKE_jfieldId);
					// GetObject<TagInfo> wraps the handle as TagInfo. The descriptor used in the
					// lookup declares the field as TagInfo, so the object it holds is a TagInfo or
					// a subclass of it.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writing a static field changes state shared with all Java code: every later
					// read of TIFF_TAG_MAKE, from Java or through this getter, sees the new
					// object.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAKE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_MAX_SAMPLE_VALUE field ID, resolved on first use like the
		    /// others.
		    /// </summary>
		    static IntPtr TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId;
		    [Register("TIFF_TAG_MAX_SAMPLE_VALUE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMaxSampleValue {
				get {
					if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local reference points at the same Java object the managed value wraps,
					// so after the set the field and the managed value refer to one object, not a
					// copy.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId, native_value);
					// Only this temporary reference is deleted. The managed value keeps its own
					// handle and stays usable after the set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_MIN_SAMPLE_VALUE field ID, separate from the MAX one above.
		    /// </summary>
		    static IntPtr TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId;
		    [Register("TIFF_TAG_MIN_SAMPLE_VALUE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMinSampleValue {
				get {
					if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId);
					// Each get creates a new local reference. Without handing ownership over by
					// TransferLocalRef, one reference would be left behind per read.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The C# type of value already limits callers to a TagInfo or null. An
					// instance of any TagInfo subclass also passes and is stored without
					// conversion.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_MODEL field ID.
		    /// </summary>
		    static IntPtr TIFF_TAG_MODEL_jfieldId;
		    [Register("TIFF_TAG_MODEL")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagModel {
				get {
					if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
						TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MODEL_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
						TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_MODEL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_NEW_SUBFILE_TYPE field ID.
		    /// </summary>
		    static IntPtr TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId;
		    [Register("TIFF_TAG_NEW_SUBFILE_TYPE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNewSubfileType {
				get {
					if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_NUMBER_OF_INKS field ID.
		    /// </summary>
		    static IntPtr TIFF_TAG_NUMBER_OF_INKS_jfieldId;
		    [Register("TIFF_TAG_NUMBER_OF_INKS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNumberOfInks {
				get {
					if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero)
						TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero)
						TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_ORIENTATION field ID.
		    /// </summary>
		    static IntPtr TIFF_TAG_ORIENTATION_jfieldId;
		    [Register("TIFF_TAG_ORIENTATION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagOrientation {
				get {
					if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ORIENTATION_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_ORIENTATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_PAGE_NAME field ID.
		    /// </summary>
		    static IntPtr TIFF_TAG_PAGE_NAME_jfieldId;
		    [Register("TIFF_TAG_PAGE_NAME")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageName {
				get {
					if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
						TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
						TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_PAGE_NUMBER field ID. Like PAGE_NAME above, it is a distinct
		    /// Java field with its own lookup string, so the two caches never hold the same ID.
		    /// </summary>
		    static IntPtr TIFF_TAG_PAGE_NUMBER_jfieldId;
		    [Register("TIFF_TAG_PAGE_NUMBER")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageNumber {
				get {
					if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
						TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
						TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_PHOTOMETRIC_INTERPRETATION field ID.
		    /// </summary>
		    static IntPtr TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId;
		    [Register("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPhotometricInterpretation {
				get {
					if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_PLANAR_CONFIGURATION field ID.
		    /// </summary>
		    static IntPtr TIFF_TAG_PLANAR_CONFIGURATION_jfieldId;
		    [Register("TIFF_TAG_PLANAR_CONFIGURATION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPlanarConfiguration {
				get {
					if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_PREDICTOR field ID.
		    /// </summary>
		    static IntPtr TIFF_TAG_PREDICTOR_jfieldId;
		    [Register("TIFF_TAG_PREDICTOR")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPredictor {
				get {
					if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PREDICTOR_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_PREDICTOR_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_PRIMARY_CHROMATICITIES field ID.
		    /// </summary>
		    static IntPtr TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId;
		    [Register("TIFF_TAG_PRIMARY_CHROMATICITIES")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPrimaryChromaticities {
				get {
					if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		    /// <summary>
		    /// Cache for the TIFF_TAG_REFERENCE_BLACK_WHITE field ID, the last of the seventeen.
		    /// </summary>
		    static IntPtr TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId;
		    [Register("TIFF_TAG_REFERENCE_BLACK_WHITE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
				get {
					if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
					// As with every getter here, the result is a TagInfo wrapper or null. Callers
					// reading any of these tags should allow for null whenever the Java field
					// holds null.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// SetStaticField replaces the field's value for every Java reader, so the
					// previous TagInfo object is no longer reachable through this field.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
