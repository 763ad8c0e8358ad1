/*
 * Exposes static Java fields whose type is TagInfo to C# as static properties on a partial class,
 * each one reading or writing its field through JNI on the class handle held in class_ref. Each
 * property has its own private static IntPtr that caches the field's JNI ID. Whichever accessor
 * runs first looks the ID up by the Java field name and type descriptor, and both accessors reuse
 * it after that. The getter wraps the Java reference in a managed TagInfo and hands over the local
 * reference. The setter turns the managed value into a temporary local reference, stores it in the
 * Java field and then releases it.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class AllTagConstants {
		/// <summary>
		/// A value of zero means the field ID has not been looked up yet. Either accessor may do
		/// the lookup, so the first get or set pays for it. If the lookup throws, the assignment
		/// never happens and the value stays zero, so the next access tries again.
		/// </summary>
		static IntPtr EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId;

		/// <summary>
		/// Links this managed property to the Java field name given here, which must match the name
		/// string passed to GetStaticFieldID in both accessors below.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_BACKGROUND_COLOR_VALUE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBackgroundColorValue {
			// Reads the Java field again on every call instead of caching the object. A value
			// written by the setter or by Java code therefore shows up on the next read.
			get {
				// The descriptor is the JNI form of the TagInfo class type. The field name and the
				// descriptor must both match the Java field exactly, or the lookup fails.
				if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new local reference, or IntPtr.Zero when the Java
				// field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId);
				// TransferLocalRef passes ownership of the local reference to GetObject, which
				// releases it. That is why no DeleteLocalRef follows here, unlike in the setter. A
				// zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes to the Java static field itself, so the new value is seen by Java code and by
			// every later read of this property.
			set {
				if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle creates a local reference that the setter owns until the delete
				// below. A null value gives IntPtr.Zero, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId, native_value);
				// Once set, the Java field holds its own reference, so this local one can go. If
				// it were kept, local references would pile up until the native frame returns,
				// which matters when the setter is called in a loop.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the field ID for this property only. Field IDs are per field, so sharing one
		/// between properties would read the wrong field.
		/// </summary>
		static IntPtr EXIF_TAG_BAD_FAX_LINES_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BAD_FAX_LINES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBadFaxLines {
			// On the first read the ID is zero, so the getter looks it up, stores it and then
			// fetches the field. On the second read the check fails and control goes straight to
			// GetStaticObjectField, so only the first access does a name lookup.
			get {
				if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
					EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
					EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle is created, used by SetStaticField and only then deleted. Deleting it
				// before the set would pass a released reference to the Java side.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// If this property is assigned before it is ever read, the setter fills this ID. A later
		/// get then finds it nonzero and does no lookup of its own.
		/// </summary>
		static IntPtr EXIF_TAG_BASELINE_EXPOSURE_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BASELINE_EXPOSURE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineExposure {
			get {
				if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
					EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the getter's zero check because either accessor may be the
				// first to touch this property.
				if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
					EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The check and the store on this field are not synchronized. Two threads making the first
		/// access at the same time may each do the lookup, and each then stores the ID it received.
		/// </summary>
		static IntPtr EXIF_TAG_BASELINE_NOISE_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BASELINE_NOISE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineNoise {
			get {
				if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
					EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// __ret is valid only inside this call and must not be kept anywhere, because its
				// ownership is handed to GetObject on the next line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
					EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// native_value is a local variable that lives only until the DeleteLocalRef two
				// lines down. It is never stored in a field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BASELINE_SHARPNESS_jfieldId;

		/// <summary>
		/// Only the strings in the attribute and in the lookup reach Java. The C# property name
		/// does not, so renaming it affects C# callers alone, while changing either string breaks
		/// the link to the Java field.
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
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_SHARPNESS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// When copying a block to add another property, its ID field must be new. Reusing this one
		/// would give two properties one cached ID, and whichever looked it up first would decide
		/// which Java field both read.
		/// </summary>
		static IntPtr EXIF_TAG_BATTERY_LEVEL_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BATTERY_LEVEL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBatteryLevel {
			get {
				if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// If the Java field holds null, __ret is IntPtr.Zero and the property returns
				// null, so callers must expect a null TagInfo.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Assigning null stores Java null: ToLocalJniHandle returns IntPtr.Zero, and
				// SetStaticField writes that zero handle into the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BAYER_GREEN_SPLIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBayerGreenSplit {
			get {
				// The L prefix and the trailing semicolon in the descriptor mark an object type. A
				// descriptor naming any other class would not match this field, and the lookup
				// would throw.
				if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The managed value is converted here, at the point of the write, so the Java
				// field ends up holding the object that was assigned.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BEST_QUALITY_SCALE_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BEST_QUALITY_SCALE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBestQualityScale {
			get {
				if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
					EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each read costs at most two JNI calls: the one-time lookup and then the field
				// read. Code that uses this value many times in a row can keep the returned object
				// in a local variable instead of reading the property again.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
					EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerExtendedRunLength {
			get {
				if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Works the same way as the other getters: a cached ID, a fresh read of the field,
				// then a wrapper that owns the returned reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BITS_PER_RUN_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerRunLength {
			get {
				if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A missing Java field surfaces here on first access rather than when the class
				// loads, because the lookup is deferred until the property is used.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BITS_PER_SAMPLE_jfieldId;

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
				// A set followed by a get on the same thread returns a wrapper for the object that
				// was just stored, because the getter reads the field directly rather than any
				// managed copy.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_SAMPLE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BLACK_LEVEL_jfieldId;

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
				// The value being set is not checked here. It reaches the Java field as it is,
				// including null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId;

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
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId, native_value);
				// The delete releases only the reference made on the line above. The object itself
				// stays reachable through the static field.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BLACK_LEVEL_DELTA_V")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelDeltaV {
			get {
				if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
					EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The getter does not touch the setter's reference. It gets its own local
				// reference from the field, so reads never depend on a value left over from an
				// earlier set.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
					EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BLACK_LEVEL_REPEAT_DIM")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelRepeatDim {
			get {
				if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
					EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The getter does not cache the wrapper. Holding a returned TagInfo keeps the
				// object it was read from, even if the field is set to another object later.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
					EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BRIGHTNESS_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BRIGHTNESS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightness {
			get {
				if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero)
					EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reading this property before anything has written the Java field returns
				// whatever the Java class holds there, or null if it holds nothing.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero)
					EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_BRIGHTNESS_VALUE_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_BRIGHTNESS_VALUE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightnessValue {
			get {
				if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The cached ID is the only state this getter keeps between calls. The field's
				// value is always fetched live.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant1 {
			get {
				if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Both accessors look up this field by the same name and descriptor, so the ID
				// cached by one is valid for the other.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID for this last property. It is zero until the first get or set, like each
		/// ID field above.
		/// </summary>
		static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId;

		[global::Android.Runtime.Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant2 {
			get {
				if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read happens only after the ID check above has guaranteed a nonzero ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId, native_value);
				// Dropping this local reference leaves the Java field as the only holder of the
				// value that was just written.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
