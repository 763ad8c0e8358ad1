/*
 * Exposes a set of Java static fields of type TagInfo as C# static properties, each getter and
 * setter reaching the Java side through JNI calls against class_ref. Each property resolves its
 * Java field ID by name and type descriptor the first time either accessor runs, then keeps it in
 * its own cached ID field so later calls skip the lookup. A getter reads the field as a local
 * reference and wraps it as a managed TagInfo. A setter turns the managed value into a local
 * reference, stores it in the Java field and then frees that reference. No property depends on
 * another, so calls can come in any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	abstract public partial class FieldType : Org.Apache.Sanselan.Common.BinaryFileFunctions {

		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register attribute ties this property to the Java field name
			/// EXIF_TAG_MIN_SAMPLE_VALUE. The same name also appears as a string in the lookups
			/// below, so a rename must change both places.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MIN_SAMPLE_VALUE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMinSampleValue {
				get {
					unsafe {
						// A zero ID means the field has not been resolved yet. The getter and
						// setter share this cached ID, so whichever accessor runs first does the
						// lookup. If two threads both see zero, each stores the same ID, so the
						// race is harmless.
						if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
							EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// The JNI call returns a local reference to the TagInfo object now held in
						// the Java field, or IntPtr.Zero if that field is null.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId);
						// TransferLocalRef hands the local reference to the wrapper, which is why
						// this getter never deletes __ret itself. A zero handle gives a null
						// result.
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Assigning here changes the Java static field itself, so Java code that reads
				// EXIF_TAG_MIN_SAMPLE_VALUE later sees the new object.
				set {
					unsafe {
						// The setter repeats the lazy lookup because it may be the first accessor
						// ever called for this field.
						if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
							EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// The managed value is converted to a fresh local JNI reference; a null
						// value becomes IntPtr.Zero, which stores null into the Java field.
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId, native_value);
						// The local reference is only needed for the store, so it is freed at
						// once. Freeing it keeps repeated assignments from filling the JNI local
						// reference table, and the Java field keeps its own hold on the object.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Follows the same read and write steps as ExifTagMinSampleValue but caches its own ID
			/// in EXIF_TAG_MODEL_jfieldId. The descriptor string must match the Java field's
			/// declared type or the lookup fails.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODEL")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel {
				get {
					unsafe {
						if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_jfieldId);
						// Each read wraps whatever object the Java field holds at that moment. If
						// the field was reassigned since the last read, the result reflects the
						// new value.
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_jfieldId, native_value);
						// The reference is released only after SetStaticField returns, because the
						// store needs a live handle. Deleting it first would pass an invalid
						// reference.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_MDSCALE_PIXEL. Its cached ID is separate from every other property's
			/// ID, because a field ID is valid only for the one field it was resolved for.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MDSCALE_PIXEL")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdscalePixel {
				get {
					unsafe {
						if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
							EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId);
						// The getter leaves the Java field unchanged; it only wraps the current
						// reference.
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
							EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_NOISE_1. The numeric suffix is part of the Java field name, so it
			/// must match exactly in both the attribute and the lookup string.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_NOISE_1")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise1 {
				get {
					unsafe {
						if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
							EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_1_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
							EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_1_jfieldId, native_value);
						// Same cleanup as the other setters; skipping it would leak one local
						// reference on each assignment to ExifTagNoise1.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_NOISE_2. It reuses the same pattern with its own cache, so resolving
			/// ExifTagNoise1 does not resolve this field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_NOISE_2")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise2 {
				get {
					unsafe {
						if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
							EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_2_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
							EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_2_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_MODEL_TIE_POINT through the same lazy lookup, then read or write,
			/// steps.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODEL_TIE_POINT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTiePoint {
				get {
					unsafe {
						if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_MODEL_TRANSFORM. As with every property here, the first access pays
			/// for the GetStaticFieldID call and later accesses reuse the cached ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODEL_TRANSFORM")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTransform {
				get {
					unsafe {
						if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId, native_value);
						// After this the Java field refers to the new TagInfo or to null. The old
						// object is no longer reachable through this field.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_METERING_MODE. Reads and writes go straight to the Java static with
			/// no managed-side copy, so the property always reflects the Java value.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_METERING_MODE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMeteringMode {
				get {
					unsafe {
						if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
							EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_METERING_MODE_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
							EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_METERING_MODE_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_MODE_NUMBER using the same descriptor string as the other properties,
			/// since every field here is declared as TagInfo.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODE_NUMBER")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModeNumber {
				get {
					unsafe {
						if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_MODIFY_DATE. The getter and setter each run the zero check, so
			/// neither one relies on the other having run first.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODIFY_DATE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModifyDate {
				get {
					unsafe {
						if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_MODEL_2, a separate Java field from EXIF_TAG_MODEL with a separate
			/// cached ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MODEL_2")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel2 {
				get {
					unsafe {
						if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_2_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
							EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_2_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_MOIRE_FILTER through the shared read and write steps.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_MOIRE_FILTER")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMoireFilter {
				get {
					unsafe {
						if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
							EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
							EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_NUMBEROF_INKS. The C# property name is cased differently from the
			/// Java field, but only the string in the lookup must match Java.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_NUMBEROF_INKS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNumberofInks {
				get {
					unsafe {
						if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
							EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
							EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_OCE_APPLICATION_SELECTOR. This longer field name goes through the
			/// lookup unchanged.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_APPLICATION_SELECTOR")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceApplicationSelector {
				get {
					unsafe {
						if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
							EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
							EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_OCE_IDNUMBER with its own lazily filled field ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_IDNUMBER")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceIdnumber {
				get {
					unsafe {
						if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
							EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
							EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_OCE_IMAGE_LOGIC with the same get and set steps as the properties
			/// above.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_IMAGE_LOGIC")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceImageLogic {
				get {
					unsafe {
						if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
							EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
							EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_OCE_SCANJOB_DESC. A wrong field name or descriptor here would surface
			/// only on first access, not when the class loads.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_SCANJOB_DESC")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceScanjobDesc {
				get {
					unsafe {
						if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
							EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId);
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
							EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_OFFSET_SCHEMA, following the same get and set steps as every other
			/// property in this class.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_OFFSET_SCHEMA")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOffsetSchema {
				get {
					unsafe {
						if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
							EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId);
						// As in the other getters, ownership of the returned local reference
						// passes to the wrapped TagInfo.
						return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
							EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId, native_value);
						// The local reference is freed as soon as the store is done; the Java
						// field alone now holds the assigned TagInfo.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}
