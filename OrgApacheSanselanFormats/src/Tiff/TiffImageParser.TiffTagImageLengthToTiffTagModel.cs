/*
 * Exposes seventeen static TagInfo fields of the Java class behind class_ref as C# static
 * properties, each with a getter and a setter that go through JNI. Every property takes the same
 * path: on first use it looks up a field ID and caches it in its own static jfieldId slot, then
 * reads or writes the Java field through that ID. Getters wrap the returned local reference in a
 * managed TagInfo, which takes ownership of it. Setters make a temporary local reference for the
 * value, store it in the field, and then release it. A property's getter and setter share one
 * cached ID, so whichever runs first does the lookup.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
    public partial class TiffImageParser : global::Org.Apache.Sanselan.ImageParser {

        /// <summary>Provides the list of static methods and properties that connect to the Java class.</summary>
        public static partial class InterfaceConsts {
    /// <java-name>TIFF_TAG_IMAGE_LENGTH</java-name>
    [Register ("TIFF_TAG_IMAGE_LENGTH")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageLength {
      // Reads the Java static field on every call rather than keeping a managed copy, so a value
      // written from Java or by the setter below is seen at once.
      get {
        // The lookup by name and type signature runs only while the cached ID is IntPtr.Zero, and
        // later gets and sets of this property reuse its result. The signature must match the Java
        // field's declared type exactly for the lookup to find it.
        if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
          TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        // Returns a JNI local reference, or IntPtr.Zero when the Java field holds null.
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId);
        // TransferLocalRef hands the local reference to the wrapper, so no DeleteLocalRef follows
        // here. A zero handle comes back as null.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      // Writes through to Java, so the new object replaces the static field for every reader of
      // the Java class, not only for managed callers.
      set {
        // Uses the same cached ID as the getter, so a set before any get still does the one
        // lookup.
        if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
          TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        // Turns the managed wrapper into a new local reference to its Java object. A null value
        // gives IntPtr.Zero, which stores Java null.
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        // The Java field keeps its own reference to the object, so the temporary handle is not
        // needed after this call.
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId, local_value);
        // Must come after the store. Local references are a limited per-frame JNI resource, and
        // each assignment without this would keep one more alive until control returns to Java.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_IMAGE_WIDTH</java-name>
    [Register ("TIFF_TAG_IMAGE_WIDTH")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageWidth {
      // Same get path as TiffTagImageLength, but with its own ID slot, so resolving one field
      // never resolves another.
      get {
        // Zero marks an unresolved ID. The name string here must stay the same as the one in the
        // Register attribute and in the setter's copy of this lookup.
        if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
          TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId);
        // Ownership of the local reference moves to the returned wrapper.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
          TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        // A null value stores Java null rather than being skipped.
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId, local_value);
        // Releases only the temporary handle, while the Java field still refers to the object.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_INK_NAMES</java-name>
    [Register ("TIFF_TAG_INK_NAMES")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkNames {
      // Each access costs a JNI call, because nothing but the field ID is cached on the managed
      // side.
      get {
        if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
          TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_INK_NAMES_jfieldId);
        // A Java null in this field comes back as a null TagInfo, so callers must check before
        // use.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
          TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        // The handle made here belongs to this setter alone, which is why it is deleted below.
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_NAMES_jfieldId, local_value);
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_INK_SET</java-name>
    [Register ("TIFF_TAG_INK_SET")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkSet {
      // Reads through the same shared class_ref as every other property here.
      get {
        // In JNI form the signature names TagInfo as L, then the slash-separated package path,
        // then a semicolon. A typo in it makes the lookup fail.
        if (TIFF_TAG_INK_SET_jfieldId == IntPtr.Zero)
          TIFF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_INK_SET_jfieldId);
        // The wrapper takes the reference, so deleting it here as well would release it twice.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_INK_SET_jfieldId == IntPtr.Zero)
          TIFF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        // Conversion must happen before SetStaticField, which accepts only a raw JNI handle.
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_SET_jfieldId, local_value);
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_JPEG_ACTABLES</java-name>
    [Register ("TIFF_TAG_JPEG_ACTABLES")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegActables {
      // Cached ID slot, name and signature follow the same pattern as the properties above.
      get {
        if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId);
        // Ownership passes to the wrapper, as in the other getters.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId, local_value);
        // Deleted right after the store, so repeated sets in one frame do not add up local
        // references.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_JPEG_DCTABLES</java-name>
    [Register ("TIFF_TAG_JPEG_DCTABLES")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegDctables {
      // A getter that is never called before a set still finds the ID resolved by the setter,
      // because both check the same slot.
      get {
        if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId);
        // A zero handle yields null, not an exception.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        // Null stores Java null in the field.
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId, local_value);
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_JPEG_INTERCHANGE_FORMAT</java-name>
    [Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormat {
      // Lazy lookup, with the ID kept in this property's own static slot.
      get {
        if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId);
        // The returned TagInfo owns the local reference it wraps.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId, local_value);
        // Frees only the local handle, and the stored object stays reachable from Java.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH</java-name>
    [Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormatLength {
      // Name and signature here must match the Java field exactly, since JNI looks up fields by
      // these strings.
      get {
        if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId);
        // Ownership transfer means no separate cleanup of __ret is needed.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId, local_value);
        // Release after the store keeps the local reference table from growing on repeated sets.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_JPEG_LOSSLESS_PREDICTORS</java-name>
    [Register ("TIFF_TAG_JPEG_LOSSLESS_PREDICTORS")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegLosslessPredictors {
      // Reads the current Java value every time, so a set from either side shows up on the next
      // get.
      get {
        if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId);
        // A null field gives a null result.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId, local_value);
        // The temporary handle is deleted once the field holds its own reference.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_JPEG_POINT_TRANSFORMS</java-name>
    [Register ("TIFF_TAG_JPEG_POINT_TRANSFORMS")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegPointTransforms {
      // Own ID slot, resolved once when the first accessor of this property runs.
      get {
        if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId);
        // The wrapper owns and frees the local reference.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId, local_value);
        // Skipping this delete would leave one local reference per assignment until control
        // returns to Java.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_JPEG_PROC</java-name>
    [Register ("TIFF_TAG_JPEG_PROC")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegProc {
      // Same lazy-ID read as the other TagInfo properties.
      get {
        if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId);
        // Null in Java maps to null here.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId, local_value);
        // Releases the handle made by ToLocalJniHandle above.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_JPEG_QTABLES</java-name>
    [Register ("TIFF_TAG_JPEG_QTABLES")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegQtables {
      // The lookup runs only while the slot is still zero.
      get {
        if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId);
        // TransferLocalRef hands the reference to the wrapper.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId, local_value);
        // Frees the temporary handle after the field is written.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_JPEG_RESTART_INTERVAL</java-name>
    [Register ("TIFF_TAG_JPEG_RESTART_INTERVAL")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegRestartInterval {
      // The slot is shared by this getter and its setter only.
      get {
        if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId);
        // Ownership moves to the returned wrapper.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
          TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId, local_value);
        // Delete comes last, since the handle is still needed for the store.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_MAKE</java-name>
    [Register ("TIFF_TAG_MAKE")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMake {
      // Each get is a fresh JNI read through the cached ID.
      get {
        if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
          TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAKE_jfieldId);
        // A zero handle becomes null.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
          TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAKE_jfieldId, local_value);
        // Frees the local handle, while the field keeps the object.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_MAX_SAMPLE_VALUE</java-name>
    [Register ("TIFF_TAG_MAX_SAMPLE_VALUE")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMaxSampleValue {
      // Resolves this field's ID once and reuses it afterward.
      get {
        if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
          TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId);
        // The wrapper owns the reference, so no manual delete follows.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
          TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId, local_value);
        // Release follows the store, as in every setter here.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_MIN_SAMPLE_VALUE</java-name>
    [Register ("TIFF_TAG_MIN_SAMPLE_VALUE")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMinSampleValue {
      // Same pattern, with its own cached ID.
      get {
        if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
          TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId);
        // Null in Java maps to null here.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
          TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId, local_value);
        // Deletes only the temporary local reference.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }

    /// <java-name>TIFF_TAG_MODEL</java-name>
    [Register ("TIFF_TAG_MODEL")]
    public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagModel {
      // The lookup happens on the first access to this property from either accessor.
      get {
        if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
          TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        var __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MODEL_jfieldId);
        // Ownership of the local reference passes to the returned TagInfo.
        return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
          TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        // Writes the Java static field that every user of the Java class sees.
        JNIEnv.SetStaticField (class_ref, TIFF_TAG_MODEL_jfieldId, local_value);
        // Frees the handle made for this store, and the field keeps the object alive in Java.
        JNIEnv.DeleteLocalRef (local_value);
      }
    }
        }
    }
}
