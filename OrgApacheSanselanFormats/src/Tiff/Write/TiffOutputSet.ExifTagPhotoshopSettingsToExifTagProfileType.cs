/*
 * Exposes a group of static Java fields, each holding a TagInfo object, as static C# properties on
 * the nested InterfaceConsts class, reading and writing them through JNI. Every property follows
 * the same pattern. The first access in either accessor resolves the field ID by name and JNI type
 * descriptor against class_ref, then caches it in a per-field static so later accesses skip the
 * lookup. The getter reads the field as a JNI local reference and hands ownership of it to the
 * managed wrapper it returns. The setter turns the managed value into a local reference, stores it
 * in the Java field, then releases that reference.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
    public sealed partial class TiffOutputSet : Java.Lang.Object {
        public static partial class InterfaceConsts {
            /// <summary>
            /// The Register attribute ties this property to the Java static field
            /// EXIF_TAG_PHOTOSHOP_SETTINGS. The string passed to GetStaticFieldID below must spell
            /// that field exactly, since a mismatch only shows up when the JNI lookup runs, not at
            /// compile time.
            /// </summary>
            [Register ("EXIF_TAG_PHOTOSHOP_SETTINGS")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotoshopSettings
            {
                // Each read goes to Java rather than returning a value held on the managed side,
                // so it always reflects the field's current contents.
                get {
                    // A field ID stays valid while the Java class is loaded, so it is resolved
                    // only while the cache still holds IntPtr.Zero. Both accessors share this
                    // cache, and whichever runs first pays for the lookup.
                    if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField returns a new local reference to whatever object the
                    // Java field holds now, including a value assigned from Java code rather than
                    // through this property.
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId);
                    // TransferLocalRef passes ownership of the local reference to the returned
                    // wrapper, which is why this getter never calls DeleteLocalRef itself;
                    // deleting it here as well would release the same reference twice.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                // Assigning replaces the Java static for every caller in the process, because the
                // field lives on the Java class rather than on any wrapper instance.
                set {
                    if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Unlike the getter's handle, this local reference stays owned by the setter,
                    // so the setter must free it.
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    // After this store, the Java field holds its own reference to the object, so
                    // the local handle is no longer needed to keep it alive.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId, handle);
                    // Skipping this delete would leave one local reference per assignment in the
                    // current JNI frame, and repeated sets within one long-lived native frame can
                    // fill the local reference table.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PIXEL_FORMAT with the same accessor pattern as above; only the field
            /// name and its ID cache differ.
            /// </summary>
            [Register ("EXIF_TAG_PIXEL_FORMAT")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelFormat
            {
                get {
                    // This cache belongs only to EXIF_TAG_PIXEL_FORMAT. A block copied for a new
                    // field needs its own cache, or it would reuse this ID and read or write this
                    // property's Java field.
                    if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId, handle);
                    // Release the setter's local reference once the Java field holds the value.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PIXEL_INTENSITY_RANGE; its getter and setter share the cached ID
            /// declared for this name.
            /// </summary>
            [Register ("EXIF_TAG_PIXEL_INTENSITY_RANGE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelIntensityRange
            {
                get {
                    if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId);
                    // The returned wrapper owns the local reference from the read above, so no
                    // cleanup follows in this getter.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle is scoped to this call; after it is freed, the Java field keeps
                    // the assigned object reachable.
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PIXEL_SCALE through the same lazy lookup and read or write steps.
            /// </summary>
            [Register ("EXIF_TAG_PIXEL_SCALE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelScale
            {
                get {
                    if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId);
                    // The result refers to the Java object stored in the field at the moment of
                    // the read; a later assignment does not change what an earlier read returned.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId, handle);
                    // Freed right after the store, as in every setter here, so assignments do not
                    // pile up local references.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PLANAR_CONFIGURATION.
            /// </summary>
            [Register ("EXIF_TAG_PLANAR_CONFIGURATION")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPlanarConfiguration
            {
                get {
                    if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The setter does the same lazy lookup as the getter, so an assignment made
                    // before any read still resolves the ID first.
                    if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId, handle);
                    // The local handle is deleted only after SetStaticField has used it; reversing
                    // these two steps would pass a freed reference to Java.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PREDICTOR. For example, the first read does the ID lookup and then
            /// the field read, while a second read finds a non-zero cache and does only the field
            /// read.
            /// </summary>
            [Register ("EXIF_TAG_PREDICTOR")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPredictor
            {
                get {
                    if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREDICTOR_jfieldId);
                    // Ownership of the handle moves into the returned object, matching the other
                    // getters.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREDICTOR_jfieldId, handle);
                    // Balances the ToLocalJniHandle call two lines up.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// This and the next two properties bind separate Java fields whose names differ only
            /// in the IFD0, MAKER_NOTES and SUB_IFD1 suffix. They all share the TagInfo descriptor,
            /// so swapping two name strings would bind the wrong field with no JNI error.
            /// </summary>
            [Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthIfd0
            {
                get {
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId);
                    // Reads EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0 only; the code draws no connection
                    // between it and the other preview fields.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId, handle);
                    // Release this setter's local reference after the store.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES, with an ID cache separate from the
            /// IFD0 and SUB_IFD1 variants.
            /// </summary>
            [Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthMakerNotes
            {
                get {
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId, handle);
                    // The Java field now holds its own reference, so the local one is dropped.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1.
            /// </summary>
            [Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthSubIfd1
            {
                get {
                    // The name string here must keep the SUB_IFD1 suffix; the two neighbouring
                    // fields would match the same type descriptor and fail silently.
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// The START fields resemble the LENGTH fields above in naming only; the code treats
            /// every one of them as an independent static with no link between their values.
            /// </summary>
            [Register ("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartIfd0
            {
                get {
                    if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId);
                    // Hands the local reference to the wrapper, so this getter leaves no reference
                    // for the caller to free.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId, handle);
                    // Frees the reference created for this assignment.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES.
            /// </summary>
            [Register ("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartMakerNotes
            {
                get {
                    if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Resolves the ID here too if no read has run yet, since the setter cannot
                    // rely on the getter having filled the cache.
                    if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1; as with the other suffixed fields, only
            /// the name string tells it apart from its siblings.
            /// </summary>
            [Register ("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartSubIfd1
            {
                get {
                    if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId, handle);
                    // Balances the local reference created for this store.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PRIMARY_CHROMATICITIES.
            /// </summary>
            [Register ("EXIF_TAG_PRIMARY_CHROMATICITIES")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrimaryChromaticities
            {
                get {
                    if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
                    // The getter returns whatever object the Java field holds at the time of the
                    // call, through a wrapper that owns the read's local reference.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PRINT_IM; the odd-looking name is used exactly as the Java field
            /// declares it, so it must not be altered here.
            /// </summary>
            [Register ("EXIF_TAG_PRINT_IM")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrintIm
            {
                get {
                    if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PRINT_IM_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    // Writes the Java static that every later read of this property, from C# or
                    // Java, will see.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PRINT_IM_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PROCESSING_SOFTWARE.
            /// </summary>
            [Register ("EXIF_TAG_PROCESSING_SOFTWARE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProcessingSoftware
            {
                get {
                    if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId);
                    // No DeleteLocalRef follows, because TransferLocalRef gave the reference to
                    // the returned object.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
            /// <summary>
            /// Binds EXIF_TAG_PROFILE_TYPE, the last field in this group, with the same lookup,
            /// read and write steps as the rest.
            /// </summary>
            [Register ("EXIF_TAG_PROFILE_TYPE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProfileType
            {
                get {
                    if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId);
                    // The wrapper takes ownership of the fresh local reference from
                    // GetStaticObjectField.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId, handle);
                    // As in each setter above, the local reference is deleted only after the Java
                    // field has taken its own reference.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
        }
    }
}
