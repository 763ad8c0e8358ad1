/*
 * Exposes Java static TagInfo fields from DataReader's interface constants as C# static
 * properties, one property per field, from EXIF_TAG_AS_SHOT_WHITE_XY through
 * EXIF_TAG_BLACK_LEVEL_REPEAT_DIM. Each property looks up its JNI field ID on the first get or set
 * and stores it in a cache variable that both accessors share. Reads fetch the Java object through
 * class_ref and wrap the returned local reference as a managed TagInfo. Writes turn the managed
 * value into a temporary local JNI handle, store it in the Java static field, then delete that
 * handle. The properties can be called in any order, because each accessor does its own lookup
 * while its cache is still IntPtr.Zero.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders
{
	public abstract partial class DataReader : global::Java.Lang.Object {

		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register name must match the Java field name, which is also the string given to
			/// GetStaticFieldID in both accessors below. If the attribute and the lookup strings
			/// drift apart, the property no longer maps to its Java field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_AS_SHOT_WHITE_XY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotWhiteXy {
				get {
					// IntPtr.Zero means the field ID has not been looked up yet. A JNI field ID
					// stays valid while its class is loaded, so looking it up once saves a search
					// by name and signature on every access. The descriptor string is the JNI type
					// signature for a TagInfo object and must match the Java field's declared
					// type.
					if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a new local reference, or zero when the Java
					// field holds null. That handle must be passed on or released.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId);
					// TransferLocalRef gives ownership of the local reference to the wrapping
					// call, so this getter does not delete the handle itself.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter uses the same cache variable as the getter, so whichever accessor
				// runs first does the lookup for both.
				set {
					if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// ToLocalJniHandle creates a fresh local reference to the Java side of value.
					// This is the handle form that SetStaticField takes.
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					// Once the object is stored, the Java static field holds its own reference to
					// it, so the local handle is no longer needed after this call.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId, jlo);
					// Deleting the local reference right away stops repeated sets from filling the
					// current JNI frame's local reference table. That table has limited room while
					// a thread stays in managed code.
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// This follows the same pattern as ExifTagAsShotWhiteXy but uses its own cache
			/// variable. A copied property must rename the cache variable everywhere it appears.
			/// Otherwise two properties would share one field ID and one of them would read the
			/// wrong Java field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BACKGROUND_COLOR_INDICATOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBackgroundColorIndicator {
				get {
					if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId);
					// Each get builds a wrapper from a new JNI reference and does not keep the
					// TagInfo. A later write, from Java or through the setter, therefore shows up
					// on the next read.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// The field name appears three times: in the attribute, in the getter lookup and in
			/// the setter lookup. All three must stay identical.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BACKGROUND_COLOR_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBackgroundColorValue {
				get {
					if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId);
					// For example, the first read finds the cache at IntPtr.Zero, looks up the ID,
					// then reads the field. A second read skips the lookup and goes straight to
					// GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// The property is static and reads through class_ref, not through a DataReader
			/// instance, so no object needs to exist before it is used.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BAD_FAX_LINES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBadFaxLines {
				get {
					if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId);
					// The generic argument to GetObject sets the managed wrapper type for the
					// returned handle; here it is TagInfo, matching the signature in the lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// The setter writes to the class's static storage, so the new value is seen by every
			/// Java and C# reader of this field, not only by this property.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BASELINE_EXPOSURE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineExposure {
				get {
					if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId, jlo);
					// The local handle is deleted only after SetStaticField returns, because the
					// store needs that handle to still be valid.
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// The lookup check is repeated in both accessors instead of living in a shared helper,
			/// so any change to the name or descriptor must be made in both places.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BASELINE_NOISE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineNoise {
				get {
					if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// The value goes through ToLocalJniHandle rather than being used as a stored
					// handle, so the setter always passes SetStaticField a reference it created
					// and can delete.
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// This property uses the same read path: find the cached ID, then read the field, then
			/// wrap the local reference with ownership transferred.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BASELINE_SHARPNESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineSharpness {
				get {
					if (EXIF_TAG_BASELINE_SHARPNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_SHARPNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_SHARPNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_SHARPNESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BASELINE_SHARPNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_SHARPNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_SHARPNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_SHARPNESS_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// The getter and setter check the same cache variable before use, so an assignment can
			/// be the first access to this property.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BATTERY_LEVEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBatteryLevel {
				get {
					if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId);
					// Each read returns a separate wrapper call result, so callers should not rely
					// on two reads giving the same managed instance.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// As with every property in this class, the cache variable named in the check must be
			/// the same one assigned on the next line. A mismatch would repeat the lookup on every
			/// access.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BAYER_GREEN_SPLIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBayerGreenSplit {
				get {
					if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// Both lookups in this property pass the TagInfo descriptor; a field of another Java
			/// type would need a different signature string.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BEST_QUALITY_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBestQualityScale {
				get {
					if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// The field name here is the longest in this group. It is written out in full in the
			/// attribute and in both lookups, and all copies must match character for character.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerExtendedRunLength {
				get {
					if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId, jlo);
					// Releasing the handle here keeps the setter's net local reference count at
					// zero: one created by ToLocalJniHandle, one deleted.
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// This pattern is unchanged from the properties above; only the Java field name and
			/// its cache variable differ.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BITS_PER_RUN_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerRunLength {
				get {
					if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// For example, a set as the first access looks up the ID and stores the value; a get
			/// afterwards finds the ID cached and only reads the field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BITS_PER_SAMPLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerSample {
				get {
					if (EXIF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_SAMPLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_SAMPLE_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// This is the first of the black-level group. Each of the following properties still
			/// keeps its own field ID and does not share a lookup with the others.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BLACK_LEVEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevel {
				get {
					if (EXIF_TAG_BLACK_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BLACK_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// This property targets its own Java static field, so its cache variable must not be
			/// reused by the _DELTA_V property that follows.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BLACK_LEVEL_DELTA_H")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelDeltaH {
				get {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_H", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_H", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// Like the _DELTA_H property before it, this one resolves and caches its own field ID
			/// the first time either accessor runs.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BLACK_LEVEL_DELTA_V")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelDeltaV {
				get {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId, jlo);
					JNIEnv.DeleteLocalRef (jlo);
				}
			}

			/// <summary>
			/// This last property follows the same lookup, read, wrap and write sequence as the
			/// rest. A new property added after it needs its own Register name, cache variable and
			/// matching lookup strings.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BLACK_LEVEL_REPEAT_DIM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelRepeatDim {
				get {
					if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr jlo = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId, jlo);
					// This delete ends the setter's ownership of the handle; the Java static field
					// keeps the object alive through its own reference.
					JNIEnv.DeleteLocalRef (jlo);
				}
			}
		}
	}
}
