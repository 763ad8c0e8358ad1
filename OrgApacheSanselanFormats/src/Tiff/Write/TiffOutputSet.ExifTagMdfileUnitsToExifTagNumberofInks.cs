/*
 * Exposes Java static fields of type TagInfo, declared on the Java class referenced by
 * TiffOutputSet.class_ref, as C# static properties through raw JNI calls. Each property resolves a
 * JNI field ID by name and type descriptor on first use by either accessor, keeps it in its own
 * static IntPtr, and reuses it afterwards. Getters read the live Java value on every call and wrap
 * it as a managed TagInfo. Setters pass the managed value into the Java field as a local JNI
 * reference and then release that reference. Only field IDs are cached, never field values.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
    public sealed partial class TiffOutputSet : Java.Lang.Object
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// Register records the Java field name this property binds to. The same string is
            /// passed to GetStaticFieldID in both accessors below, so all three must stay identical
            /// or the lookup will not find the field.
            /// </summary>
            [Register("EXIF_TAG_MDFILE_UNITS")]
            public static TagInfo ExifTagMdfileUnits
            {
                // Returns the Java field's current value. The field ID is resolved if needed, the
                // object reference is fetched from the class, and that local reference is handed
                // to a managed wrapper.
                get
                {
                    // A zero ID means no lookup has happened yet. The descriptor string is the JNI
                    // form of the TagInfo class and must match the Java field's declared type for
                    // the lookup to succeed.
                    if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value is read from Java on every call rather than stored, so a change
                    // made by the setter or by Java code shows up on the next read.
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId);
                    // TransferLocalRef makes the wrapper take over the local reference returned
                    // above. That is why this getter, unlike the setter, has no DeleteLocalRef
                    // call.
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                // Writes a static Java field, which belongs to the class, so the new value is seen
                // by every later read of this property and by Java code that uses the field.
                set
                {
                    // The setter repeats the getter's lookup and writes to the same cache field,
                    // so whichever accessor runs first fills the ID and the other reuses it.
                    if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converts the managed wrapper into a new local JNI reference that the JNI
                    // call can accept. This setter owns that reference until it is deleted below.
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    // Once set, the Java field holds its own reference to the object, so the local
                    // reference is no longer needed after this call.
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId, handle);
                    // Local references are not freed until the calling native frame ends, so
                    // deleting this one here keeps repeated sets from filling the local reference
                    // table.
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Uses the same getter and setter pattern as ExifTagMdfileUnits, bound to a different
            /// Java field. Its field ID lives in a separate cache field, so resolving one property
            /// never fills another's ID.
            /// </summary>
            [Register("EXIF_TAG_MDLAB_NAME")]
            public static TagInfo ExifTagMdlabName
            {
                get
                {
                    // The first access of this property, whether get or set, pays for the name
                    // lookup. Later accesses skip straight to the field read or write.
                    if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MDLAB_NAME_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MDLAB_NAME_jfieldId, handle);
                    // Releasing the handle after the store follows the same ownership rule as
                    // every setter in this class: the setter creates the handle, so the setter
                    // deletes it.
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_MDPREP_DATE with the shared pattern. Only the Java name in Register
            /// and in both lookups matters to JNI; the C# property name is not used for the lookup.
            /// </summary>
            [Register("EXIF_TAG_MDPREP_DATE")]
            public static TagInfo ExifTagMdprepDate
            {
                get
                {
                    if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MDPREP_DATE_jfieldId);
                    // The returned TagInfo wraps whatever object is in the Java field at this
                    // moment. Keeping it in a C# variable does not track later writes to the
                    // field.
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Whatever TagInfo the caller passes is marshalled here. The handle is scoped
                    // to this setter and released right after the store.
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MDPREP_DATE_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MDPREP_TIME. Each property carries its own cached ID because a JNI
            /// field ID identifies one field of one class.
            /// </summary>
            [Register("EXIF_TAG_MDPREP_TIME")]
            public static TagInfo ExifTagMdprepTime
            {
                get
                {
                    if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MDPREP_TIME_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    // Static fields need only the class reference and the field ID, so no
                    // TiffOutputSet instance is involved in the read or the write.
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MDPREP_TIME_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MDSAMPLE_INFO, with the same lazy lookup and ownership rules as
            /// the properties above.
            /// </summary>
            [Register("EXIF_TAG_MDSAMPLE_INFO")]
            public static TagInfo ExifTagMdsampleInfo
            {
                get
                {
                    if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId);
                    // Ownership of the local reference moves to the wrapper here. Adding a
                    // DeleteLocalRef after this line would release a reference the wrapper still
                    // uses.
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId, handle);
                    // This call must follow SetStaticField, because deleting the handle first
                    // would leave an invalid reference to store.
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MDSCALE_PIXEL. The name string must match the Java field exactly,
            /// including its case and underscores.
            /// </summary>
            [Register("EXIF_TAG_MDSCALE_PIXEL")]
            public static TagInfo ExifTagMdscalePixel
            {
                get
                {
                    // Lookup by name happens once per property; after that, this check is a single
                    // comparison against zero.
                    if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_METERING_MODE, using the same lookup, read, wrap and release
            /// steps.
            /// </summary>
            [Register("EXIF_TAG_METERING_MODE")]
            public static TagInfo ExifTagMeteringMode
            {
                get
                {
                    if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_METERING_MODE_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    // Stores the reference into the class-wide field; the local handle is dropped
                    // on the next line.
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_METERING_MODE_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MIN_SAMPLE_VALUE. Both accessors share one cached ID.
            /// </summary>
            [Register("EXIF_TAG_MIN_SAMPLE_VALUE")]
            public static TagInfo ExifTagMinSampleValue
            {
                get
                {
                    if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId);
                    // The wrapper owns the local reference from here on, so nothing is deleted in
                    // this getter.
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MODEL; the lookup name and descriptor must match the Java
            /// declaration.
            /// </summary>
            [Register("EXIF_TAG_MODEL")]
            public static TagInfo ExifTagModel
            {
                get
                {
                    if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MODEL_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Creates the local handle that the following two calls use and then free.
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MODEL_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// The trailing 2 is part of the Java field name and is distinct from EXIF_TAG_MODEL.
            /// This property therefore has its own ID cache and reads a separate field.
            /// </summary>
            [Register("EXIF_TAG_MODEL_2")]
            public static TagInfo ExifTagModel2
            {
                get
                {
                    if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Fetches a fresh local reference on each get; it is not shared with
                    // ExifTagModel.
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MODEL_2_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MODEL_2_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MODEL_TIE_POINT, with the same cached-ID pattern.
            /// </summary>
            [Register("EXIF_TAG_MODEL_TIE_POINT")]
            public static TagInfo ExifTagModelTiePoint
            {
                get
                {
                    if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId, handle);
                    // Frees the handle made from value once the Java field has taken its own
                    // reference.
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MODEL_TRANSFORM; the lookup is deferred until this property is
            /// first used.
            /// </summary>
            [Register("EXIF_TAG_MODEL_TRANSFORM")]
            public static TagInfo ExifTagModelTransform
            {
                get
                {
                    if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The managed value becomes a local reference that is valid only inside this
                    // setter.
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MODE_NUMBER, which is a separate Java field from the MODEL fields
            /// above despite the similar name.
            /// </summary>
            [Register("EXIF_TAG_MODE_NUMBER")]
            public static TagInfo ExifTagModeNumber
            {
                get
                {
                    if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MODE_NUMBER_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    // Writes through the cached ID, so the lookup above runs only the first time.
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MODE_NUMBER_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MODIFY_DATE. The getter and setter each check and fill the same
            /// cache.
            /// </summary>
            [Register("EXIF_TAG_MODIFY_DATE")]
            public static TagInfo ExifTagModifyDate
            {
                get
                {
                    if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MODIFY_DATE_jfieldId);
                    // Hands the local reference to the wrapper so that it is released with the
                    // wrapper rather than here.
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MODIFY_DATE_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MOIRE_FILTER with the shared lookup and ownership steps.
            /// </summary>
            [Register("EXIF_TAG_MOIRE_FILTER")]
            public static TagInfo ExifTagMoireFilter
            {
                get
                {
                    if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // This handle is deleted after the store to keep the local reference count
                    // bounded across repeated sets.
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_NOISE_1; its ID cache is separate from that of EXIF_TAG_NOISE_2.
            /// </summary>
            [Register("EXIF_TAG_NOISE_1")]
            public static TagInfo ExifTagNoise1
            {
                get
                {
                    if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reads the field through the ID cached for NOISE_1 only.
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_NOISE_1_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_NOISE_1_jfieldId, handle);
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_NOISE_2, a distinct Java field that needs its own lookup.
            /// </summary>
            [Register("EXIF_TAG_NOISE_2")]
            public static TagInfo ExifTagNoise2
            {
                get
                {
                    if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_NOISE_2_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_NOISE_2_jfieldId, handle);
                    // Deleting the handle here does not clear the field, which keeps the reference
                    // it stored.
                    JNIEnv.DeleteLocalRef(handle);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_NUMBEROF_INKS, the last property here. It uses the same lazy
            /// field-ID lookup, live read and release-after-write steps as the rest.
            /// </summary>
            [Register("EXIF_TAG_NUMBEROF_INKS")]
            public static TagInfo ExifTagNumberofInks
            {
                get
                {
                    // The first use of either accessor resolves the ID; a name or descriptor
                    // mismatch makes the lookup fail instead of returning a value.
                    if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField(TiffOutputSet.class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId);
                    // Wraps the current field value, taking over the local reference.
                    return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputSet.class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputSet.class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId, handle);
                    // Releases the setter's own local reference once the Java field holds the
                    // value.
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }
    }
}
