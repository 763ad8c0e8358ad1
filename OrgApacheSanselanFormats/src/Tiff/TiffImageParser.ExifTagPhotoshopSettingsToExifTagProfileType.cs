/*
 * Exposes sixteen static Java fields of the bound TiffImageParser class as static C# properties,
 * each field holding a TagInfo object. Every property follows the same pattern. It resolves a JNI
 * field ID by name and type descriptor on first use, caches it in its own static jfieldId field,
 * and then reads or writes the Java static field on TiffImageParser.class_ref. Getters wrap the
 * returned local reference in a managed TagInfo and hand ownership of that reference to the
 * wrapper. Setters create a temporary local reference for the value and delete it after the store.
 * A property's getter and setter share one cached ID, so whichever runs first does the lookup.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
  public partial class TiffImageParser : ImageParser {
		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register attribute ties this property to the Java field
			/// EXIF_TAG_PHOTOSHOP_SETTINGS for the binding layer. The name must match the Java
			/// field exactly, as must the string passed to GetStaticFieldID below.
			/// </summary>
			[Register ("EXIF_TAG_PHOTOSHOP_SETTINGS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotoshopSettings {
				// Reading takes three steps in a fixed order: make sure the field ID is resolved,
				// fetch the field's current object as a local reference, then wrap that reference
				// in a managed TagInfo.
				get {
					// IntPtr.Zero marks an unresolved ID, so the lookup by name runs only while
					// the cache is still zero. The descriptor "L...;" names the object type
					// TagInfo with slashes in place of dots, and it must match the Java field's
					// declared type or the lookup fails.
					if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Returns a JNI local reference to whatever TagInfo the Java field holds at
					// this moment. Nothing is cached on the managed side, so a change made from
					// Java shows up on the next read.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId);
					// TransferLocalRef passes the local reference to GetObject, which becomes
					// responsible for releasing it. For that reason the getter never deletes __ret
					// itself.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing mirrors reading: resolve the ID, turn the managed value into a raw JNI
				// handle, store it, then release the handle.
				set {
					if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// SetStaticField takes a raw handle rather than a managed object, so the value
					// is first turned into a new local reference.
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId, __val);
					// Once stored, the Java field keeps its own reference to the object, so the
					// temporary local reference is deleted at once. Skipping this would use up a
					// slot in the thread's local reference table on every assignment.
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Same pattern, bound to the Java field EXIF_TAG_PIXEL_FORMAT. It has its own cached
			/// ID, so resolving another property never resolves this one.
			/// </summary>
			[Register ("EXIF_TAG_PIXEL_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelFormat {
				get {
					// Whichever accessor runs first fills EXIF_TAG_PIXEL_FORMAT_jfieldId. The
					// check is not synchronized, so two threads that both arrive first may each do
					// the lookup.
					if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId);
					// Each read gets a fresh local reference from GetStaticObjectField, and
					// ownership of it passes to GetObject every time.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId, __val);
					// The handle is deleted only after SetStaticField returns, because the store
					// needs it to be live.
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds the Java field EXIF_TAG_PIXEL_INTENSITY_RANGE with the same read and write
			/// steps as the properties above.
			/// </summary>
			[Register ("EXIF_TAG_PIXEL_INTENSITY_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelIntensityRange {
				get {
					// The name string here must match both the Register attribute above and the
					// Java field. Changing one without the others makes the lookup fail on first
					// access.
					if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId, __val);
					// The local reference is released here, and the object stays reachable through
					// the Java static field.
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds the Java field EXIF_TAG_PIXEL_SCALE.
			/// </summary>
			[Register ("EXIF_TAG_PIXEL_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelScale {
				get {
					if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId);
					// The result is the managed TagInfo wrapper built from the handle, and
					// GetObject owns the handle from here on.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId, __val);
					// Without this release, repeated assignments in one native frame would keep
					// adding local references.
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds the Java field EXIF_TAG_PLANAR_CONFIGURATION.
			/// </summary>
			[Register ("EXIF_TAG_PLANAR_CONFIGURATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPlanarConfiguration {
				get {
					// After the first successful lookup the cached ID stays non-zero, so every
					// later get or set skips straight to the field access.
					if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds the Java field EXIF_TAG_PREDICTOR.
			/// </summary>
			[Register ("EXIF_TAG_PREDICTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPredictor {
				get {
					if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// TiffImageParser.class_ref names the Java class whose static field is read.
					// The field ID is only meaningful together with that same class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PREDICTOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PREDICTOR_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0, the first of six preview properties that
			/// differ from one another only in the Java field name they use.
			/// </summary>
			[Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthIfd0 {
				get {
					// Each of the six preview properties has its own cache field, so a mistake in
					// one name string affects only that property.
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId, __val);
					// Releasing the handle here keeps this setter from holding extra local
					// references.
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES.
			/// </summary>
			[Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthMakerNotes {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId);
					// Ownership of the local reference passes to GetObject, as in every getter
					// here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1.
			/// </summary>
			[Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthSubIfd1 {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					// This overwrites the Java static field itself, so every later read, from C#
					// or from Java, sees the new TagInfo.
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_PREVIEW_IMAGE_START_IFD0. It pairs by name with
			/// ExifTagPreviewImageLengthIfd0, but the two properties share no state.
			/// </summary>
			[Register ("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartIfd0 {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES.
			/// </summary>
			[Register ("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartMakerNotes {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter repeats the getter's lazy lookup so that it also works when it
					// runs before any read.
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1.
			/// </summary>
			[Register ("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartSubIfd1 {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId);
					// GetObject takes the local reference with TransferLocalRef, as in the other
					// getters.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds the Java field EXIF_TAG_PRIMARY_CHROMATICITIES.
			/// </summary>
			[Register ("EXIF_TAG_PRIMARY_CHROMATICITIES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrimaryChromaticities {
				get {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read goes to the Java field on every call, so there is no managed copy
					// that could fall out of date.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds the Java field EXIF_TAG_PRINT_IM, using the name exactly as the Java side
			/// declares it.
			/// </summary>
			[Register ("EXIF_TAG_PRINT_IM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrintIm {
				get {
					if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PRINT_IM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A new local reference is made for each assignment and released three steps
					// later.
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PRINT_IM_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds the Java field EXIF_TAG_PROCESSING_SOFTWARE.
			/// </summary>
			[Register ("EXIF_TAG_PROCESSING_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProcessingSoftware {
				get {
					if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Fetches the current object handle with the cached ID and the shared class
					// reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_PROFILE_TYPE, the last property in this group, with the same lookup,
			/// read and write steps as the others.
			/// </summary>
			[Register ("EXIF_TAG_PROFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProfileType {
				get {
					if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId);
					// Hands the local reference to the managed wrapper, so the getter leaves no
					// reference behind.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId, __val);
					// Deletes the temporary handle once the Java field holds the value, which
					// keeps the local reference table from growing across assignments.
					JNIEnv.DeleteLocalRef (__val);
				}
			}
		} // InterfaceConsts
	} // TiffImageParser
} // Org.Apache.Sanselan.Formats.Tiff
