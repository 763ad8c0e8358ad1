/*
 * Exposes the static TagInfo fields of the Java TiffImageParser class as static C# properties that
 * read and write those Java statics through JNI. The properties run in name order from
 * EXIF_TAG_BLACK_LEVEL_REPEAT_DIM to EXIF_TAG_CLEAN_FAX_DATA. Every property follows the same
 * path. On first use it resolves a JNI field ID against class_ref by field name and type
 * descriptor, caches the ID in its own static jfieldId slot, and reuses it for every later get or
 * set. Getters wrap the returned local reference in a managed TagInfo. Setters pass a temporary
 * local reference to Java and release it right after the store.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
 public partial class TiffImageParser : global::Org.Apache.Sanselan.ImageParser {
  public static partial class InterfaceConsts {

   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_BLACK_LEVEL_REPEAT_DIM']"
   [Register ("EXIF_TAG_BLACK_LEVEL_REPEAT_DIM")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelRepeatDim {
    // Reads the Java static on every call instead of keeping the TagInfo, so a value assigned from
    // Java or through the setter is seen on the next read.
    get {
     // IntPtr.Zero marks an ID not yet resolved. The first get or set pays for the lookup by name
     // and descriptor, and every later access reuses the cached ID, which stays valid while the
     // Java class is loaded.
     if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
      EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // The JNI call returns a new local reference that this getter now owns and must either hand
     // off or free.
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId);
     // TransferLocalRef hands that local reference to the wrapper lookup, which releases it, so a
     // read leaves no local reference behind. Without the flag, repeated reads inside one long
     // native frame would pile up local references.
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    // Assigning replaces the Java static itself, so every user of the Java class sees the new tag
    // object, not just managed callers.
    set {
     // The getter and setter share one cached ID, so whichever accessor runs first does the lookup
     // for both.
     if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
      EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // Turns the managed wrapper into a fresh local reference that this setter owns.
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     // After the store, Java holds the object through the static field, so the local reference is
     // no longer needed.
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId, local_value);
     // Freed right after the store. Skipping this would leak one local reference per assignment
     // until the native frame returns.
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_BRIGHTNESS']"
   [Register ("EXIF_TAG_BRIGHTNESS")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightness {
    // Same read path as ExifTagBlackLevelRepeatDim, but with its own cached ID, so the lookup for
    // one tag field never serves another.
    get {
     // Example: the first read finds IntPtr.Zero and resolves EXIF_TAG_BRIGHTNESS. A second read
     // finds the stored ID and goes straight to the field fetch.
     if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero)
      EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId);
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    // Stores into EXIF_TAG_BRIGHTNESS, which is a separate Java field from
    // EXIF_TAG_BRIGHTNESS_VALUE below despite the similar name.
    set {
     if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero)
      EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId, local_value);
     // Released on every assignment, as in the other setters, so the local reference count stays
     // flat.
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_BRIGHTNESS_VALUE']"
   [Register ("EXIF_TAG_BRIGHTNESS_VALUE")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightnessValue {
    // Reads EXIF_TAG_BRIGHTNESS_VALUE, a separate field with a separate cached ID from
    // ExifTagBrightness above.
    get {
     // The check and the store are not locked. Two threads racing here both resolve and store the
     // same ID, so the race only repeats the lookup.
     if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero)
      EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // Uses the cached ID with class_ref. Pairing an ID with a different class would read the
     // wrong field or fail.
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId);
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero)
      EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // A new local reference is made for each assignment, even when the same wrapper is assigned
     // twice.
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId, local_value);
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CALIBRATION_ILLUMINANT_1']"
   [Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_1")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant1 {
    // The trailing digit in ExifTagCalibrationIlluminant1 comes from the Java field name
    // EXIF_TAG_CALIBRATION_ILLUMINANT_1. The _2 variant below is a separate field.
    get {
     // The descriptor Lorg/apache/sanselan/formats/tiff/constants/TagInfo; must match the Java
     // field's declared type exactly. A different name or type makes the lookup fail with a Java
     // error instead of returning an ID.
     if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero)
      EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId);
     // Each read may give a wrapper for whatever object the Java field holds at that moment. Code
     // that keeps an earlier result will not see later assignments.
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero)
      EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // The setter's local reference is separate from any reference the caller's wrapper already
     // holds, so deleting it below leaves the caller's object usable.
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId, local_value);
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CALIBRATION_ILLUMINANT_2']"
   [Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_2")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant2 {
    // Reads EXIF_TAG_CALIBRATION_ILLUMINANT_2. Only the field name and the cached ID slot differ
    // from the _1 property above.
    get {
     if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero)
      EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // The field fetch needs a resolved ID, which is why the lazy lookup always runs before this
     // line.
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId);
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero)
      EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // Assigning here changes only EXIF_TAG_CALIBRATION_ILLUMINANT_2. The _1 field keeps its own
     // object.
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId, local_value);
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CAMERA_CALIBRATION_1']"
   [Register ("EXIF_TAG_CAMERA_CALIBRATION_1")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration1 {
    // Reads EXIF_TAG_CAMERA_CALIBRATION_1 through its own cached ID. The pattern is the same as
    // the calibration illuminant pair above.
    get {
     if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero)
      EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId);
     // Ownership of the local reference from the line above passes into this call, so the getter
     // must not delete it itself.
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero)
      EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // Converts the assigned wrapper into a local reference only for the duration of the store
     // below.
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId, local_value);
     // Freeing here balances the reference created two lines up. Each setter creates exactly one
     // and deletes exactly one.
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CAMERA_CALIBRATION_2']"
   [Register ("EXIF_TAG_CAMERA_CALIBRATION_2")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration2 {
    // EXIF_TAG_CAMERA_CALIBRATION_2 has its own ID slot, so resolving the _1 field does not spare
    // this lookup.
    get {
     if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero)
      EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId);
     // Builds or finds the managed TagInfo for the Java object, taking over the local reference as
     // it does so.
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero)
      EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     // The Java static now points at the assigned object, which stays reachable from Java until
     // the field is set again.
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId, local_value);
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CAMERA_SERIAL_NUMBER']"
   [Register ("EXIF_TAG_CAMERA_SERIAL_NUMBER")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraSerialNumber {
    // Reads EXIF_TAG_CAMERA_SERIAL_NUMBER through the shared lazy-ID pattern.
    get {
     // On the first access to this property from either the getter or the setter, the cached ID is
     // still IntPtr.Zero and is filled in here.
     if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
      EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId);
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
      EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     // The store goes to the class object named by class_ref, not to any TiffImageParser instance,
     // because the Java field is static.
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId, local_value);
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CELL_LENGTH']"
   [Register ("EXIF_TAG_CELL_LENGTH")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellLength {
    // Reads EXIF_TAG_CELL_LENGTH. The neighbouring ExifTagCellWidth property is a separate field
    // with its own cached ID.
    get {
     if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
      EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // Returns a JNI local reference, valid only in the current native frame until it is handed
     // off on the next line.
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId);
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
      EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // The setter never caches the wrapper it is given. Only the Java field holds on to the new
     // object.
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId, local_value);
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CELL_WIDTH']"
   [Register ("EXIF_TAG_CELL_WIDTH")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellWidth {
    // Reads EXIF_TAG_CELL_WIDTH. The lookup and conversion steps match ExifTagCellLength above.
    get {
     if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
      EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // Fetched with the ID cached in EXIF_TAG_CELL_WIDTH_jfieldId. Using another property's ID
     // here would read the wrong Java field.
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId);
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
      EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId, local_value);
     // Deleted right away so that assigning in a loop does not grow the local reference table.
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CFALAYOUT']"
   [Register ("EXIF_TAG_CFALAYOUT")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfalayout {
    // The C# name ExifTagCfalayout is spelled as derived from the Java field EXIF_TAG_CFALAYOUT,
    // which the lookup below uses verbatim.
    get {
     // The lookup is by the exact Java field name. Renaming the C# property leaves it working, but
     // changing the string breaks it.
     if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero)
      EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId);
     // The result is typed as TagInfo to match the descriptor used in the field lookup.
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero)
      EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     // Writes through the same cached ID the getter reads, so a read after this call returns the
     // assigned object.
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId, local_value);
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CFAPATTERN']"
   [Register ("EXIF_TAG_CFAPATTERN")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern {
    // Reads EXIF_TAG_CFAPATTERN, distinct from EXIF_TAG_CFAPATTERN_2 below.
    get {
     if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero)
      EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // A fresh fetch on every read, with no managed copy kept between calls.
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId);
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero)
      EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     // Creates the temporary local reference that the store needs.
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId, local_value);
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CFAPATTERN_2']"
   [Register ("EXIF_TAG_CFAPATTERN_2")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern2 {
    // EXIF_TAG_CFAPATTERN_2 gets its own ID slot even though only the suffix differs from
    // ExifTagCfapattern.
    get {
     // Resolved once. Later reads and writes of this field skip the name lookup.
     if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero)
      EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId);
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero)
      EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId, local_value);
     // Releases the local reference so that the assignment does not leak one.
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CFAPLANE_COLOR']"
   [Register ("EXIF_TAG_CFAPLANE_COLOR")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfaplaneColor {
    // Reads EXIF_TAG_CFAPLANE_COLOR using the same lookup, fetch and wrap steps as every other
    // property.
    get {
     if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero)
      EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId);
     // Wrapping and releasing the reference happen in one call, so the getter does no separate
     // cleanup.
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero)
      EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId, local_value);
     // The final step of every setter. Without it, local references leak across repeated
     // assignments.
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CFAREPEAT_PATTERN_DIM']"
   [Register ("EXIF_TAG_CFAREPEAT_PATTERN_DIM")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfarepeatPatternDim {
    // Reads EXIF_TAG_CFAREPEAT_PATTERN_DIM. The long name must match the Java field character for
    // character.
    get {
     if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero)
      EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId);
     // Converts the raw handle into the managed TagInfo that callers work with.
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero)
      EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId, local_value);
     // Balances the handle created for the store.
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CHROMA_BLUR_RADIUS']"
   [Register ("EXIF_TAG_CHROMA_BLUR_RADIUS")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagChromaBlurRadius {
    // Reads EXIF_TAG_CHROMA_BLUR_RADIUS through its own cached field ID.
    get {
     if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero)
      EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId);
     // Ownership of the local reference passes to the wrapper lookup here, as in every getter.
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero)
      EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId, local_value);
     // Freed after the store, leaving only the Java field's hold on the object.
     JNIEnv.DeleteLocalRef (local_value);
    }
   }


   // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/field[@name='EXIF_TAG_CLEAN_FAX_DATA']"
   [Register ("EXIF_TAG_CLEAN_FAX_DATA")]
   public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCleanFaxData {
    // Reads EXIF_TAG_CLEAN_FAX_DATA, the last of the tag fields exposed here.
    get {
     // The first access from either accessor resolves the ID, and later ones reuse it.
     if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero)
      EXIF_TAG_CLEAN_FAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId);
     // Returns the managed TagInfo and releases the local reference.
     return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
    }
    set {
     if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero)
      EXIF_TAG_CLEAN_FAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
     IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
     // Replaces the Java static EXIF_TAG_CLEAN_FAX_DATA for all users of the class.
     JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId, local_value);
     // Deletes the temporary reference once the field holds the object.
     JNIEnv.DeleteLocalRef (local_value);
    }
   }
  }
 }
}
