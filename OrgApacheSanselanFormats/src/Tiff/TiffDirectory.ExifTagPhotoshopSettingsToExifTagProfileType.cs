/*
 * Exposes sixteen Java static fields of the Java TiffDirectory class, each holding a TagInfo, as
 * static C# properties that read and write those fields through JNI. Every property follows the
 * same path. On first use it resolves a field ID from TiffDirectory.class_ref using the Java field
 * name and the TagInfo type descriptor, and caches that ID in a static of its own. It then gets or
 * sets the Java field through that ID. Getters wrap the returned reference in a managed TagInfo,
 * and setters pass the managed value to Java as a temporary local handle, store it, and release
 * the handle. The values live in the Java class, so a set is seen by every caller, managed or
 * Java.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffDirectory {
		public static partial class InterfaceConsts {

			/// <summary>
			/// RegisterAttribute names the Java static field this property stands for. That name
			/// must match the string passed to GetStaticFieldID below, because the lookup is done
			/// by that exact name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PHOTOSHOP_SETTINGS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotoshopSettings {
				get {
					// A zero ID means the field has not been resolved yet. The lookup runs on the
					// first access, and later calls reuse the cached ID. If the name or the
					// descriptor does not match a static field of the class, the lookup fails and
					// no value is read.
					if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each get fetches a fresh local reference to whatever object the Java field
					// holds at that moment. Only the ID is cached, never the value.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId);
					// TransferLocalRef hands ownership of that local reference to the wrapper, so
					// the getter has no DeleteLocalRef of its own. Deleting it here as well would
					// release a reference the wrapper still uses.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					// The setter repeats the lazy lookup because a set may be the first access to
					// this field. Getter and setter share the same cached ID.
					if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
// ToLocalJniHandle yields a local reference that this setter owns. The getter's reference, by
// contrast, is handed over to a wrapper.
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					// The Java field keeps its own reference to the stored object. The local
					// handle is therefore no longer needed once this call returns.
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId, __arg);
					// Without this delete, repeated sets would pile up entries in the thread's
					// local reference table, which has a limited size.
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// This property follows the same pattern for another field. Only the field name and
			/// its cache variable differ between properties. A rename must change the attribute
			/// string, both lookup strings and the cache field together.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PIXEL_FORMAT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelFormat {
				// Each property keeps its own cached ID. If two properties shared one ID, a get on
				// one of them would read the other's Java field.
				get {
					if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
// After the set, the Java field refers to the same Java object as value, not to a copy of it.
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// The descriptor string is the JNI form of the field type: an L, the slash-separated
			/// Java class name, and a closing semicolon. It must name TagInfo exactly, or the
			/// lookup finds no field.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PIXEL_INTENSITY_RANGE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelIntensityRange {
				get {
					if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Because the object is fetched anew on every read, a value set from Java
					// between two gets shows up in the second get.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
// This handle holds a reference to value's Java object only for the duration of the JNI store that
// follows.
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// This property is independent of every other property here, even where the names are
			/// similar.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PIXEL_SCALE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelScale {
				get {
					if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId);
					// A wrapper returned by an earlier get keeps pointing at the old Java object
					// after a later set. Callers must read the property again to see the new
					// value.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// The property is static, so no TiffDirectory instance is needed. All reads and writes
			/// go through the class reference.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PLANAR_CONFIGURATION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPlanarConfiguration {
				get {
					if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId);
					// The generic argument fixes the managed wrapper type. It has to agree with
					// the TagInfo type named in the descriptor used for the lookup.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					// The store replaces the Java field's previous object. Java code that reads
					// this field afterwards gets the new one.
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREDICTOR")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPredictor {
				get {
					// The cached ID belongs to this field alone. Resolving it here costs one JNI
					// lookup the first time and nothing on later reads.
					if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PREDICTOR_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					// The order of these two calls matters: the handle is stored first and deleted
					// after. Deleting it first would pass a released reference to SetStaticField.
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PREDICTOR_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// The three preview-length properties target separate Java fields, one per location in
			/// the name. Setting one leaves the others as they were.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthIfd0 {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The getter releases nothing itself, since the reference is owned by the
					// wrapper built on the next line.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// This is the maker-notes variant of the preview length. Its cache variable and field
			/// name must stay paired, just like those of its siblings.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthMakerNotes {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// This is the sub-IFD1 variant. The getter and setter below resolve the same field
			/// name and share one cached ID.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthSubIfd1 {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// The preview start properties mirror the length properties. Each start has its own
			/// Java field, separate from the matching length field.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartIfd0 {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read goes through class_ref, the class reference shared by every
					// property in this group.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// This is the maker-notes start field, which is resolved and cached independently of
			/// the maker-notes length field above.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartMakerNotes {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// This is the sub-IFD1 start field. It follows the same lazy lookup, and its cache is
			/// written only when still zero.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartSubIfd1 {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					// Once this store completes, every later read of this field, from Java or
					// through the getter, sees the new object.
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// This getter and setter reach the chromaticities field in the same way as all the
			/// others. Only the name strings and the cache field distinguish it.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PRIMARY_CHROMATICITIES")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrimaryChromaticities {
				get {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// Both accessors here must use the same field name string. If the two strings
			/// differed, the shared cached ID could end up pointing at whichever field was resolved
			/// first.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PRINT_IM")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrintIm {
				get {
					if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PRINT_IM_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PRINT_IM_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// This is the processing-software field. Its lookup, read and write follow the same
			/// steps as every other property in this group.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PROCESSING_SOFTWARE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProcessingSoftware {
				get {
					if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// This is the profile-type field, the last in this group, and it uses the same lazy
			/// lookup and handle handling as the others.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PROFILE_TYPE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProfileType {
				get {
					if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId);
					// Ownership of the local reference passes to the returned wrapper, so nothing
					// remains to delete here.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);			}
				set {
					if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg;
; 					__arg = JNIEnv.ToLocalJniHandle (value); 
					JNIEnv.SetStaticField (TiffDirectory.class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId, __arg);
					// The temporary handle is released only after the store has completed.
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
		}
	}
}
