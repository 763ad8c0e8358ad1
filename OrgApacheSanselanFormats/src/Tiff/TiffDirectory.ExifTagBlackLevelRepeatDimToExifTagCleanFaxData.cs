/*
 * Exposes static Java fields of `TiffDirectory`, each holding a `TagInfo`, as C# properties that
 * read and write them through JNI. Each property hands its own cached field id by reference, plus
 * the Java field name, to `GetTag` or `SetTag`. Both helpers first call `EnsureFieldId`, which
 * looks the id up on first use and reuses it after that. So get or set can come first in any
 * order. Reads wrap the returned handle in a managed object. Writes pass a temporary local handle
 * to Java and then release it.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffDirectory {
		public static partial class InterfaceConsts {
			/// <summary>
			/// JNI type descriptor for each field's declared type. It must match the Java field's
			/// type, or the static field lookup fails.
			/// </summary>
			const string TagInfoSignature = "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

			/// <summary>
			/// Resolves the id lazily: a zero id means it has not been looked up yet. Because the
			/// id is passed by ref, the result is stored in the caller's cache, so later calls skip
			/// the lookup.
			/// </summary>
			static void EnsureFieldId (ref IntPtr fieldId, string fieldName)
			{
				if (fieldId == IntPtr.Zero)
					fieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, fieldName, TagInfoSignature);
			}

			/// <summary>
			/// Reads the Java static field's current value on every call rather than caching the
			/// object. A change made from Java shows up on the next read.
			/// </summary>
			static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GetTag (ref IntPtr fieldId, string fieldName)
			{
				EnsureFieldId (ref fieldId, fieldName);
				IntPtr handle = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, fieldId);
				// `TransferLocalRef` hands the local reference to the wrapper, which releases it.
				// If the Java field holds null, the handle is zero and the result is null.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Writes straight into the Java static field. Every later read, from C# or Java, sees
			/// the new value.
			/// </summary>
			static void SetTag (ref IntPtr fieldId, string fieldName, Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo value)
			{
				EnsureFieldId (ref fieldId, fieldName);
				// Creates a local JNI reference only for the duration of the call.
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffDirectory.class_ref, fieldId, handle);
				// The field keeps its own reference to the object, so the temporary local one is
				// deleted at once. Without this, repeated sets would pile up entries in the local
				// reference table.
				JNIEnv.DeleteLocalRef (handle);
			}

			/// <summary>
			/// The name in `Register` and the string passed to the helpers must be the same Java
			/// field name. The ref argument must be this property's own cache, or the call would
			/// read or write a different field.
			/// </summary>
			[Register ("EXIF_TAG_BLACK_LEVEL_REPEAT_DIM")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelRepeatDim {
				get {
					return GetTag (ref EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM");
				}
				set {
					SetTag (ref EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", value);
				}
			}
			/// <summary>
			/// Brightness and brightness value are two separate Java fields, each with its own
			/// cached id, so resolving one does not resolve the other.
			/// </summary>
			[Register ("EXIF_TAG_BRIGHTNESS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightness {
				get {
					return GetTag (ref EXIF_TAG_BRIGHTNESS_jfieldId, "EXIF_TAG_BRIGHTNESS");
				}
				set {
					SetTag (ref EXIF_TAG_BRIGHTNESS_jfieldId, "EXIF_TAG_BRIGHTNESS", value);
				}
			}
			[Register ("EXIF_TAG_BRIGHTNESS_VALUE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightnessValue {
				get {
					return GetTag (ref EXIF_TAG_BRIGHTNESS_VALUE_jfieldId, "EXIF_TAG_BRIGHTNESS_VALUE");
				}
				set {
					SetTag (ref EXIF_TAG_BRIGHTNESS_VALUE_jfieldId, "EXIF_TAG_BRIGHTNESS_VALUE", value);
				}
			}
			/// <summary>
			/// Illuminant 1 and 2 differ only by suffix. Copying this block without updating both
			/// the cache and the name would make both properties reach the same field.
			/// </summary>
			[Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_1")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant1 {
				get {
					return GetTag (ref EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId, "EXIF_TAG_CALIBRATION_ILLUMINANT_1");
				}
				set {
					SetTag (ref EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", value);
				}
			}
			[Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_2")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant2 {
				get {
					return GetTag (ref EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId, "EXIF_TAG_CALIBRATION_ILLUMINANT_2");
				}
				set {
					SetTag (ref EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", value);
				}
			}
			[Register ("EXIF_TAG_CAMERA_CALIBRATION_1")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration1 {
				get {
					return GetTag (ref EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId, "EXIF_TAG_CAMERA_CALIBRATION_1");
				}
				set {
					SetTag (ref EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId, "EXIF_TAG_CAMERA_CALIBRATION_1", value);
				}
			}
			[Register ("EXIF_TAG_CAMERA_CALIBRATION_2")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration2 {
				get {
					return GetTag (ref EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId, "EXIF_TAG_CAMERA_CALIBRATION_2");
				}
				set {
					SetTag (ref EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId, "EXIF_TAG_CAMERA_CALIBRATION_2", value);
				}
			}
			/// <summary>
			/// Like the other properties, a get returns a managed wrapper around the Java object
			/// the field holds when read.
			/// </summary>
			[Register ("EXIF_TAG_CAMERA_SERIAL_NUMBER")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraSerialNumber {
				get {
					return GetTag (ref EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId, "EXIF_TAG_CAMERA_SERIAL_NUMBER");
				}
				set {
					SetTag (ref EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId, "EXIF_TAG_CAMERA_SERIAL_NUMBER", value);
				}
			}
			[Register ("EXIF_TAG_CELL_LENGTH")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellLength {
				get {
					return GetTag (ref EXIF_TAG_CELL_LENGTH_jfieldId, "EXIF_TAG_CELL_LENGTH");
				}
				set {
					SetTag (ref EXIF_TAG_CELL_LENGTH_jfieldId, "EXIF_TAG_CELL_LENGTH", value);
				}
			}
			[Register ("EXIF_TAG_CELL_WIDTH")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellWidth {
				get {
					return GetTag (ref EXIF_TAG_CELL_WIDTH_jfieldId, "EXIF_TAG_CELL_WIDTH");
				}
				set {
					SetTag (ref EXIF_TAG_CELL_WIDTH_jfieldId, "EXIF_TAG_CELL_WIDTH", value);
				}
			}
			/// <summary>
			/// The C# property names drop underscores from the Java names. Only the string argument
			/// decides which Java field is accessed.
			/// </summary>
			[Register ("EXIF_TAG_CFALAYOUT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfalayout {
				get {
					return GetTag (ref EXIF_TAG_CFALAYOUT_jfieldId, "EXIF_TAG_CFALAYOUT");
				}
				set {
					SetTag (ref EXIF_TAG_CFALAYOUT_jfieldId, "EXIF_TAG_CFALAYOUT", value);
				}
			}
			[Register ("EXIF_TAG_CFAPATTERN")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern {
				get {
					return GetTag (ref EXIF_TAG_CFAPATTERN_jfieldId, "EXIF_TAG_CFAPATTERN");
				}
				set {
					SetTag (ref EXIF_TAG_CFAPATTERN_jfieldId, "EXIF_TAG_CFAPATTERN", value);
				}
			}
			/// <summary>
			/// `CFAPATTERN_2` is a distinct field from `CFAPATTERN`, with its own id cache.
			/// </summary>
			[Register ("EXIF_TAG_CFAPATTERN_2")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern2 {
				get {
					return GetTag (ref EXIF_TAG_CFAPATTERN_2_jfieldId, "EXIF_TAG_CFAPATTERN_2");
				}
				set {
					SetTag (ref EXIF_TAG_CFAPATTERN_2_jfieldId, "EXIF_TAG_CFAPATTERN_2", value);
				}
			}
			[Register ("EXIF_TAG_CFAPLANE_COLOR")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfaplaneColor {
				get {
					return GetTag (ref EXIF_TAG_CFAPLANE_COLOR_jfieldId, "EXIF_TAG_CFAPLANE_COLOR");
				}
				set {
					SetTag (ref EXIF_TAG_CFAPLANE_COLOR_jfieldId, "EXIF_TAG_CFAPLANE_COLOR", value);
				}
			}
			[Register ("EXIF_TAG_CFAREPEAT_PATTERN_DIM")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfarepeatPatternDim {
				get {
					return GetTag (ref EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId, "EXIF_TAG_CFAREPEAT_PATTERN_DIM");
				}
				set {
					SetTag (ref EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", value);
				}
			}
			[Register ("EXIF_TAG_CHROMA_BLUR_RADIUS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagChromaBlurRadius {
				get {
					return GetTag (ref EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId, "EXIF_TAG_CHROMA_BLUR_RADIUS");
				}
				set {
					SetTag (ref EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId, "EXIF_TAG_CHROMA_BLUR_RADIUS", value);
				}
			}
			/// <summary>
			/// Setting this replaces the `TagInfo` object shared by all code that reads the Java
			/// static field.
			/// </summary>
			[Register ("EXIF_TAG_CLEAN_FAX_DATA")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCleanFaxData {
				get {
					return GetTag (ref EXIF_TAG_CLEAN_FAX_DATA_jfieldId, "EXIF_TAG_CLEAN_FAX_DATA");
				}
				set {
					SetTag (ref EXIF_TAG_CLEAN_FAX_DATA_jfieldId, "EXIF_TAG_CLEAN_FAX_DATA", value);
				}
			}
		}
	}
}
