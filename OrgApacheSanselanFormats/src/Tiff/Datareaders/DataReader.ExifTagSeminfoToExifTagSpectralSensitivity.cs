/*
 * Exposes a run of Java static fields of type TagInfo as static C# properties, so managed code can
 * read and replace them through JNI. Every property works the same way. On first use it resolves a
 * field ID from the field's name and type descriptor against class_ref, and caches it in a static
 * IntPtr. A get reads the field's current value and wraps it as a managed TagInfo. A set hands the
 * Java object behind the given wrapper to the field and then releases the temporary handle it
 * created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {
	public abstract partial class DataReader : Java.Lang.Object {
		public static partial class InterfaceConsts {

			/// <summary>
			/// Register binds this property to the Java field EXIF_TAG_SEMINFO; the same name
			/// string is repeated in both accessors' lookups below, and all three must stay
			/// identical or the property will point at a different field or none.
			/// </summary>
			[Register ("EXIF_TAG_SEMINFO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSeminfo {
				get {
					// A zero ID means the field has not been resolved yet; the first access pays
					// for the lookup by name and descriptor, and every later access reuses the
					// stored ID.
					if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value is fetched from Java on every get rather than cached, so a change
					// made to the field on the Java side shows up on the next read.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SEMINFO_jfieldId);
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// takes over releasing it; that is why this getter, unlike the setter, has no
					// DeleteLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				// The setter repeats the lazy lookup, so assigning before any read still resolves
				// the field ID first.
				set {
					if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle yields a fresh local reference to the Java object behind
					// the managed value; this handle belongs to the setter alone.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SEMINFO_jfieldId, __ret);
					// After SetStaticField the Java field holds its own reference, so deleting
					// this local one only frees the setter's temporary slot; without it each set
					// would leave an entry in the thread's local reference table until control
					// returns to Java.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Same get/set pattern for EXIF_TAG_SENSING_METHOD, with its own cached ID that is
			/// independent of every other property here.
			/// </summary>
			[Register ("EXIF_TAG_SENSING_METHOD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethod {
				get {
					// The descriptor string must spell the Java field's exact type, here the
					// TagInfo class in slash form; a mismatch makes the lookup fail even when the
					// name is right.
					if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SENSING_METHOD_jfieldId);
					// Each read makes two JNI calls at most, lookup once and fetch always, so
					// callers reading in a tight loop may hold the result in a local.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Setting replaces the object the Java static field refers to, so Java code
					// that reads EXIF_TAG_SENSING_METHOD afterwards sees the new TagInfo.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SENSING_METHOD_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// EXIF_TAG_SENSING_METHOD_EXIF_IFD is a separate Java field from
			/// EXIF_TAG_SENSING_METHOD, with its own ID cache; writing one of these properties
			/// leaves the other unchanged.
			/// </summary>
			[Register ("EXIF_TAG_SENSING_METHOD_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethodExifIfd {
				get {
					// The lookup is not locked, so concurrent first calls may each resolve the ID;
					// both store the ID of the same field, so the outcome does not depend on which
					// write lands last.
					if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Convert, set, then delete: the delete must come after SetStaticField, since
					// the handle is what the call reads the new value from.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Exposes EXIF_TAG_SERIAL_NUMBER with the shared pattern; the C# name is the Java name
			/// in Pascal case, which is how the other properties in this class are named too.
			/// </summary>
			[Register ("EXIF_TAG_SERIAL_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSerialNumber {
				get {
					if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField needs both class_ref and the cached ID; the ID alone
					// does not identify the class it was resolved from.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Local references are per thread, so this handle is created, used and deleted
					// on the calling thread within one set.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// EXIF_TAG_SHADOWS follows the same lazy-ID read and write steps as the properties
			/// above.
			/// </summary>
			[Register ("EXIF_TAG_SHADOWS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadows {
				get {
					if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHADOWS_jfieldId);
					// The generic argument fixes the managed type of the wrapper; it has to agree
					// with the TagInfo type named in the descriptor.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHADOWS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Wraps EXIF_TAG_SHADOW_SCALE; as with the rest, reading and writing share a single
			/// cached field ID.
			/// </summary>
			[Register ("EXIF_TAG_SHADOW_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadowScale {
				get {
					if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					// The write goes straight to the Java static field, with no managed copy kept,
					// so the Java field is the only place the value lives.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// EXIF_TAG_SHARPNESS_1 and EXIF_TAG_SHARPNESS_2 below are distinct Java fields, each
			/// with its own ID cache and its own accessor pair.
			/// </summary>
			[Register ("EXIF_TAG_SHARPNESS_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness1 {
				get {
					if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHARPNESS_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHARPNESS_1_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Second of the numbered sharpness fields; its lookups use the _2 name in all three
			/// places.
			/// </summary>
			[Register ("EXIF_TAG_SHARPNESS_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness2 {
				get {
					if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHARPNESS_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHARPNESS_2_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Exposes EXIF_TAG_SHUTTER_SPEED_VALUE; the register name and lookup strings keep the
			/// Java spelling exactly, including underscores.
			/// </summary>
			[Register ("EXIF_TAG_SHUTTER_SPEED_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShutterSpeedValue {
				get {
					if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// As with every getter here, the JNI call runs on each read; only the field ID
					// is remembered between calls.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Exposes EXIF_TAG_SITE through the same cached-ID accessors.
			/// </summary>
			[Register ("EXIF_TAG_SITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSite {
				get {
					if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SITE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SITE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// EXIF_TAG_SMAX_SAMPLE_VALUE and the EXIF_TAG_SMIN_SAMPLE_VALUE property after it are
			/// separate fields; their names differ by one letter, so the strings in each lookup
			/// need care when edited.
			/// </summary>
			[Register ("EXIF_TAG_SMAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmaxSampleValue {
				get {
					if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Exposes EXIF_TAG_SMIN_SAMPLE_VALUE; its cached ID is set on whichever accessor runs
			/// first.
			/// </summary>
			[Register ("EXIF_TAG_SMIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSminSampleValue {
				get {
					if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Exposes EXIF_TAG_SMOOTHNESS with the shared read and write steps.
			/// </summary>
			[Register ("EXIF_TAG_SMOOTHNESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmoothness {
				get {
					if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMOOTHNESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMOOTHNESS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Exposes EXIF_TAG_SOFTWARE; like the others, its value is whatever object the Java
			/// class currently holds in that field.
			/// </summary>
			[Register ("EXIF_TAG_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSoftware {
				get {
					if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SOFTWARE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SOFTWARE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1 and its _2 counterpart below are bound
			/// separately, each with its own ID.
			/// </summary>
			[Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse1 {
				get {
					if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Second spatial frequency response field; its strings must end in _2 in the attribute
			/// and both lookups.
			/// </summary>
			[Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse2 {
				get {
					if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Exposes EXIF_TAG_SPECTRAL_SENSITIVITY with the same lazy lookup, fetch-and-wrap
			/// getter and convert-set-delete setter.
			/// </summary>
			[Register ("EXIF_TAG_SPECTRAL_SENSITIVITY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpectralSensitivity {
				get {
					if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);;
				}
				set {
					if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// As in every setter in this class, the handle made here is released just
					// below once the field has been written.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

		}
	}
}
