/*
 * Exposes static TagInfo constants held in Java static fields as static properties on
 * TiffField.InterfaceConsts, each reading or writing its field through JNI. Each property caches
 * its own field ID in a private static IntPtr. That ID starts at zero and is filled by whichever
 * accessor runs first, so later calls skip the name lookup. Getters read the field as a local
 * reference and hand it to a managed TagInfo wrapper. Setters turn the managed value into a
 * temporary local reference, store it, then release it. Every call resolves against class_ref,
 * which must already hold a valid class handle.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffField : global::Java.Lang.Object {
		public static partial class InterfaceConsts {

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId;
			/// <summary>
			/// The Register attribute records the Java field name this property binds to. The two
			/// strings passed to GetStaticFieldID below must match that name exactly, case
			/// included, because the lookup is by exact name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_AS_SHOT_WHITE_XY")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotWhiteXy {
				// The field ID is the only thing cached. The field's value is read from Java on
				// every get, so a change made through the setter or on the Java side shows up on
				// the next read.
				get {
					// IntPtr.Zero is the default value of the static ID field, so the first access
					// from either accessor does the lookup and both accessors then share the
					// result. The descriptor
					// "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;" is the JNI spelling
					// of the field's Java type: package dots become slashes, wrapped in L and ;.
					// It must match the declared Java type or the lookup fails.
					if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a fresh local reference that this getter owns
					// until it passes it on.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId);
					// TransferLocalRef gives ownership of that local reference to GetObject, which
					// is why this getter has no DeleteLocalRef, unlike the setter. If the Java
					// field holds null, the handle is zero and the getter returns null.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter follows a fixed order: resolve the ID, make a local reference, store
				// it, delete the reference.
				set {
					// The lookup runs before any local reference is created, so if the name or
					// descriptor does not resolve, no reference has been allocated that would need
					// releasing.
					if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle yields a local reference to the Java object behind value,
					// and this setter owns it.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// After the store, the static field refers to the Java object itself,
					// independent of the local handle used to pass it.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId, local_value);
					// The local reference is released as soon as the store is done. Skipping this
					// would leave one unreleased local reference per assignment.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId;
			/// <summary>
			/// The Java name here is EXIF_TAG_BACKGROUND_COLOR_INDICATOR, while the property is
			/// ExifTagBackgroundColorIndicator. Renaming the C# property does not change the
			/// binding, but the strings do.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BACKGROUND_COLOR_INDICATOR")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBackgroundColorIndicator {
				get {
					// Each property has its own ID variable, so reading this property never fills
					// the cache of any other property in the class.
					if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId);
					// A fresh wrapper lookup happens on each read, because nothing but the ID is
					// stored on the managed side.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The same sequence as the other setters: local reference in, static field
					// set, local reference deleted.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId;
			/// <summary>
			/// When adding or editing a constant like this one, the ID variable name and both name
			/// strings in the getter and setter must all refer to the same field. A mismatched ID
			/// variable would silently read or write another constant.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BACKGROUND_COLOR_VALUE")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBackgroundColorValue {
				get {
					// Until the first access, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId stays zero
					// and no JNI lookup has happened for this field.
					if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Passing null produces a zero handle here, which clears the Java field.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BAD_FAX_LINES_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BAD_FAX_LINES. Like every property in this class, it is typed as
			/// TagInfo, so one descriptor string serves all of them.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BAD_FAX_LINES")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBadFaxLines {
				get {
					// A wrong name string fails only at run time, on the first get or set, not at
					// compile time.
					if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converting the managed object to a handle is needed because SetStaticField
					// takes a raw JNI reference, not a managed object.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BASELINE_EXPOSURE_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BASELINE_EXPOSURE. The getter and setter pair is identical in
			/// shape to the others, differing only in the name strings and the cached ID variable.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BASELINE_EXPOSURE")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineExposure {
				get {
					if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reading through the cached ID skips the name lookup on every call after the
					// first.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BASELINE_NOISE_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BASELINE_NOISE, using the same lazy ID cache as its neighbours.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BASELINE_NOISE")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineNoise {
				get {
					if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The returned handle is local, so it must be wrapped or released before the
					// calling frame ends. The next line wraps it.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId, local_value);
					// Deleting here is required because nothing else takes ownership of the handle
					// made by ToLocalJniHandle.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BASELINE_SHARPNESS_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BASELINE_SHARPNESS.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BASELINE_SHARPNESS")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineSharpness {
				get {
					// Concurrent first accesses may each perform the lookup and write the cache.
					// Both store an ID for the same field.
					if (EXIF_TAG_BASELINE_SHARPNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_SHARPNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_SHARPNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_SHARPNESS_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BASELINE_SHARPNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_SHARPNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_SHARPNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_SHARPNESS_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BATTERY_LEVEL_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BATTERY_LEVEL. It is grouped in this file with the other
			/// constants whose names fall between EXIF_TAG_AS_SHOT_WHITE_XY and
			/// EXIF_TAG_BLACK_LEVEL_REPEAT_DIM in alphabetical order.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BATTERY_LEVEL")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBatteryLevel {
				get {
					if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId);
					// With TransferLocalRef, calling DeleteLocalRef on __ret as well would release
					// the same reference twice.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BAYER_GREEN_SPLIT.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BAYER_GREEN_SPLIT")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBayerGreenSplit {
				get {
					if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Setting the field replaces the previous TagInfo reference held in the Java
					// static. The old object is no longer reachable through this field.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BEST_QUALITY_SCALE_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BEST_QUALITY_SCALE.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BEST_QUALITY_SCALE")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBestQualityScale {
				get {
					if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The lookup key is the pair of class_ref and the cached ID, so the ID is only
					// meaningful with the class it was resolved against.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH. It is a separate Java field from
			/// EXIF_TAG_BITS_PER_RUN_LENGTH below, with a separate cached ID.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerExtendedRunLength {
				get {
					if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// For this long name the cost saved by caching is one string-based field
					// resolution per call.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BITS_PER_RUN_LENGTH. The lookup matches whole names, so this
			/// name being a near match of the extended variant above has no effect on which field
			/// is found.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BITS_PER_RUN_LENGTH")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerRunLength {
				get {
					if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The cache check repeats in the setter so that assigning before any read
					// still resolves the ID first.
					if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BITS_PER_SAMPLE_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BITS_PER_SAMPLE.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BITS_PER_SAMPLE")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerSample {
				get {
					if (EXIF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_SAMPLE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle lives only between this line and DeleteLocalRef two lines down.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_SAMPLE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BLACK_LEVEL_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BLACK_LEVEL, the shortest of the black-level names. Its Java
			/// field is distinct from the DELTA_H, DELTA_V and REPEAT_DIM fields that follow.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BLACK_LEVEL")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevel {
				get {
					if (EXIF_TAG_BLACK_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_jfieldId);
					// A null Java field yields a zero handle here, and the property then returns
					// null rather than throwing.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BLACK_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BLACK_LEVEL_DELTA_H. The H and V variants differ only in the
			/// final letter of both the name strings and the ID variable, so edits must keep that
			/// letter consistent across all three.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BLACK_LEVEL_DELTA_H")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelDeltaH {
				get {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_H", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId);
					// The wrapper returned here owns the reference from the line above.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_H", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BLACK_LEVEL_DELTA_V, the partner of the DELTA_H property above.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BLACK_LEVEL_DELTA_V")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelDeltaV {
				get {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// The ID used here must be the V variant's. Using the H variant's ID would
					// write the other constant.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// This field is public on the Java interface
			static IntPtr EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId;
			/// <summary>
			/// This binds EXIF_TAG_BLACK_LEVEL_REPEAT_DIM, the last constant in this group.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BLACK_LEVEL_REPEAT_DIM")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelRepeatDim {
				get {
					// As with every property here, this lookup runs at most once per field while
					// the cache holds a nonzero ID.
					if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId, local_value);
					// Releasing the local reference completes the setter. The Java static field
					// keeps the TagInfo object reachable after this handle is gone.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
