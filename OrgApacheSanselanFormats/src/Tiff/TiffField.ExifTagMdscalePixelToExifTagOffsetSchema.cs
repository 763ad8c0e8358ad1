/*
 * Exposes the Java static fields of TiffField that each hold a TagInfo object as static C#
 * properties in the nested InterfaceConsts class, so managed code can read or replace them through
 * JNI. Every property uses the same three parts. A static IntPtr caches the JNI field ID, looked
 * up by field name and type descriptor on first use of either accessor. The getter fetches the
 * field's current object reference and wraps it as a managed TagInfo. The setter turns the managed
 * value into a temporary local reference, stores it into the Java field, and then deletes that
 * reference. The only thing the properties share is class_ref, the class handle passed to every
 * lookup and field access.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	// Metadata.xml XPath class reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']"
	public partial class TiffField : global::Java.Lang.Object {
		public static partial class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_MDSCALE_PIXEL']"
			static IntPtr EXIF_TAG_MDSCALE_PIXEL_jfieldId;
			/// <summary>
			/// Register binds this property to the Java field EXIF_TAG_MDSCALE_PIXEL. The same name
			/// is passed as a string to GetStaticFieldID below, and the two must stay identical
			/// because both refer to the one Java field.
			/// </summary>
			[Register ("EXIF_TAG_MDSCALE_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdscalePixel {
				// Each read goes to the live Java field rather than a managed copy, so a change
				// made on the Java side is visible on the next get.
				get {
					// The cached ID starts as IntPtr.Zero and is filled on first use only. The
					// descriptor is the JNI type signature for an object of class TagInfo, and it
					// must match the field's declared Java type or the lookup fails.
					if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a new local reference to the object the field
					// holds right now, or IntPtr.Zero if the field is null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId);
					// TransferLocalRef hands ownership of the local reference to GetObject, which
					// releases it after wrapping, so the getter leaves no reference behind. A zero
					// handle comes back as null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning overwrites the Java static field itself, so every later read from
				// either Java or C# sees the new TagInfo.
				set {
					// The setter repeats the lazy lookup because it may be the first accessor ever
					// called for this field.
					if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The order of these three calls matters. The local handle must still be valid
					// while SetStaticField writes it, and only after that is it deleted. Leaving
					// out DeleteLocalRef would leave one local reference per assignment, and
					// inside a long native frame those can fill the JNI local reference table. A
					// null value becomes a zero handle, which stores null in the field.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_METERING_MODE']"
			static IntPtr EXIF_TAG_METERING_MODE_jfieldId;
			/// <summary>
			/// Follows the same pattern as ExifTagMdscalePixel but is bound to
			/// EXIF_TAG_METERING_MODE. Its field ID is cached separately, so the first access here
			/// costs one lookup even if other properties have already been used.
			/// </summary>
			[Register ("EXIF_TAG_METERING_MODE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMeteringMode {
				get {
					// Worked trace: the first get finds the ID at zero and calls GetStaticFieldID
					// once. A second get skips straight to GetStaticObjectField.
					if (EXIF_TAG_METERING_MODE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_METERING_MODE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_METERING_MODE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_METERING_MODE_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_MIN_SAMPLE_VALUE']"
			static IntPtr EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId;
			/// <summary>
			/// Bound to the Java field EXIF_TAG_MIN_SAMPLE_VALUE with the same lazy lookup,
			/// wrap-on-read and delete-after-write steps as the properties above.
			/// </summary>
			[Register ("EXIF_TAG_MIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMinSampleValue {
				get {
					if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The managed TagInfo wrapper is not consumed here. Only the extra local
					// reference made by ToLocalJniHandle is deleted, so the caller can keep using
					// value afterwards.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_MODEL']"
			static IntPtr EXIF_TAG_MODEL_jfieldId;
			/// <summary>
			/// Bound to the Java field EXIF_TAG_MODEL. ExifTagModel2 below is a separate property
			/// with its own cached ID and its own Java field, EXIF_TAG_MODEL_2, and the two must
			/// not share a cache slot.
			/// </summary>
			[Register ("EXIF_TAG_MODEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel {
				get {
					if (EXIF_TAG_MODEL_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MODEL_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_MODEL_2']"
			static IntPtr EXIF_TAG_MODEL_2_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MODEL_2. The managed name drops the underscore before the digit,
			/// but the Java-facing strings keep it exactly, because JNI lookup is by the literal
			/// field name.
			/// </summary>
			[Register ("EXIF_TAG_MODEL_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel2 {
				get {
					if (EXIF_TAG_MODEL_2_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads through EXIF_TAG_MODEL_2_jfieldId, not EXIF_TAG_MODEL_jfieldId. Mixing
					// the two cached IDs would silently read the other field, since both have the
					// same TagInfo type.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MODEL_2_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_2_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_MODEL_TIE_POINT']"
			static IntPtr EXIF_TAG_MODEL_TIE_POINT_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MODEL_TIE_POINT, using the same accessor pattern with its own
			/// cached field ID.
			/// </summary>
			[Register ("EXIF_TAG_MODEL_TIE_POINT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTiePoint {
				get {
					// If the field name or descriptor here stopped matching the Java class, the
					// lookup would fail on first access, raising an error at that point rather
					// than when the type loads.
					if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_MODEL_TRANSFORM']"
			static IntPtr EXIF_TAG_MODEL_TRANSFORM_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MODEL_TRANSFORM. As with every property in this class, the getter
			/// and setter share one cached ID, and whichever runs first performs the lookup.
			/// </summary>
			[Register ("EXIF_TAG_MODEL_TRANSFORM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTransform {
				get {
					if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_MODE_NUMBER']"
			static IntPtr EXIF_TAG_MODE_NUMBER_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MODE_NUMBER, which is a different Java field from EXIF_TAG_MODEL
			/// despite the similar name. Each property is tied to its field only by the strings it
			/// passes.
			/// </summary>
			[Register ("EXIF_TAG_MODE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModeNumber {
				get {
					if (EXIF_TAG_MODE_NUMBER_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId);
					// Each call builds its result from a fresh local reference, so holding the
					// returned TagInfo does not keep any JNI local reference open in this
					// accessor.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MODE_NUMBER_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_MODIFY_DATE']"
			static IntPtr EXIF_TAG_MODIFY_DATE_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MODIFY_DATE. The property type is TagInfo, the descriptor object
			/// for the tag, not a date value.
			/// </summary>
			[Register ("EXIF_TAG_MODIFY_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModifyDate {
				get {
					if (EXIF_TAG_MODIFY_DATE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MODIFY_DATE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A set followed by a get returns a wrapper for the object just stored,
					// because both accessors use the same field ID on the same class handle.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_MOIRE_FILTER']"
			static IntPtr EXIF_TAG_MOIRE_FILTER_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MOIRE_FILTER, with the same lazy field-ID lookup and reference
			/// handling as the other properties.
			/// </summary>
			[Register ("EXIF_TAG_MOIRE_FILTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMoireFilter {
				get {
					if (EXIF_TAG_MOIRE_FILTER_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MOIRE_FILTER_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_NOISE_1']"
			static IntPtr EXIF_TAG_NOISE_1_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_NOISE_1. It and ExifTagNoise2 are separate Java fields, each with
			/// its own cached ID.
			/// </summary>
			[Register ("EXIF_TAG_NOISE_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise1 {
				get {
					if (EXIF_TAG_NOISE_1_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_NOISE_1_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_1_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_NOISE_2']"
			static IntPtr EXIF_TAG_NOISE_2_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_NOISE_2. The suffix digit is part of the Java field name and must
			/// appear in both the Register attribute and the lookup string.
			/// </summary>
			[Register ("EXIF_TAG_NOISE_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise2 {
				get {
					if (EXIF_TAG_NOISE_2_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_NOISE_2_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_2_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_NUMBEROF_INKS']"
			static IntPtr EXIF_TAG_NUMBEROF_INKS_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_NUMBEROF_INKS. The casing of the managed name follows the Java
			/// words as they stand, while the lookup string is the exact Java field name.
			/// </summary>
			[Register ("EXIF_TAG_NUMBEROF_INKS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNumberofInks {
				get {
					if (EXIF_TAG_NUMBEROF_INKS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_NUMBEROF_INKS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter's three calls are on one line but run in strict sequence: create
					// the handle, store it, then delete it.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_OCE_APPLICATION_SELECTOR']"
			static IntPtr EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_OCE_APPLICATION_SELECTOR. This is the first of four properties
			/// here whose Java names share the OCE prefix, and each keeps its own field ID.
			/// </summary>
			[Register ("EXIF_TAG_OCE_APPLICATION_SELECTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceApplicationSelector {
				get {
					if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The same field is read on every get, so two gets with no set in between
					// return wrappers for the same Java object.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_OCE_IDNUMBER']"
			static IntPtr EXIF_TAG_OCE_IDNUMBER_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_OCE_IDNUMBER, with the standard lazy lookup, read-and-wrap and
			/// write-then-delete steps.
			/// </summary>
			[Register ("EXIF_TAG_OCE_IDNUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceIdnumber {
				get {
					if (EXIF_TAG_OCE_IDNUMBER_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OCE_IDNUMBER_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_OCE_IMAGE_LOGIC']"
			static IntPtr EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_OCE_IMAGE_LOGIC. Its cached ID stays zero until this property's
			/// getter or setter is first called.
			/// </summary>
			[Register ("EXIF_TAG_OCE_IMAGE_LOGIC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceImageLogic {
				get {
					if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_OCE_SCANJOB_DESC']"
			static IntPtr EXIF_TAG_OCE_SCANJOB_DESC_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_OCE_SCANJOB_DESC, following the same accessor pattern as the other
			/// OCE-prefixed properties.
			/// </summary>
			[Register ("EXIF_TAG_OCE_SCANJOB_DESC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceScanjobDesc {
				get {
					if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Assigning null here clears the Java field, because the zero handle is stored
					// as null and deleting a zero handle releases nothing.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
			
			// Metadata.xml XPath field reference: path="/pmap/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_OFFSET_SCHEMA']"
			static IntPtr EXIF_TAG_OFFSET_SCHEMA_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_OFFSET_SCHEMA, the last of the eighteen TagInfo fields exposed in
			/// this class, all of which use the same lookup, read and write steps.
			/// </summary>
			[Register ("EXIF_TAG_OFFSET_SCHEMA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOffsetSchema {
				get {
					if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId);
					// As in every getter here, TransferLocalRef means the reference returned by
					// GetStaticObjectField must not be deleted again by hand, since GetObject
					// already takes ownership of it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Writes through the same cached ID the getter uses, then releases the
					// temporary handle once the Java field holds its own reference to the object.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId, __ptr);JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
	}
}
