/*
 * Exposes seventeen static Java fields, each holding a TagInfo object, as static C# properties
 * that read and write them through JNI. Every property takes the same path: a private static
 * IntPtr caches the field ID, which is resolved on first use by name and type descriptor against
 * class_ref. The getter then fetches the field's current object reference and wraps it as a
 * managed TagInfo. The setter converts the managed value to a local reference, stores it, and
 * releases that reference. The only state shared across the properties is class_ref, used by every
 * lookup and access, while each field ID cache belongs to one property.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    public partial class TiffField : Java.Lang.Object
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// JNI field ID for GPS_TAG_GPS_DEST_LATITUDE_REF. IntPtr.Zero means it is not yet
            /// resolved. Both accessors fill it on demand, so whichever runs first does the lookup
            /// and every later call reuses the stored ID.
            /// </summary>
            static IntPtr GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId;

            /// <summary>
            /// Register records the Java field name this property stands for, tying the managed
            /// member to GPS_TAG_GPS_DEST_LATITUDE_REF in the Java class.
            /// </summary>
            [Register ("GPS_TAG_GPS_DEST_LATITUDE_REF")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitudeRef {
                // Reads the Java static field on every call rather than keeping a managed copy, so
                // a change made from Java or through the setter shows up on the next read.
                get {
                    // The descriptor "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;" is the
                    // JNI form of the field's object type. If the name or descriptor does not
                    // match the Java declaration, the lookup fails with an error instead of
                    // returning an ID, so both strings must track that declaration.
                    if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField yields a JNI local reference to the stored object, or
                    // IntPtr.Zero when the Java field holds null.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId);
                    // TransferLocalRef hands the local reference over to the wrapping call, which
                    // releases it, so the getter calls no DeleteLocalRef of its own. A zero handle
                    // comes back as null.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Writes a TagInfo into the Java static field through a short-lived local
                // reference that this setter both creates and frees.
                set {
                    // This repeats the getter's lazy lookup so that a set made before any get
                    // still has a valid ID.
                    if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle makes a fresh local reference to the Java object behind the
                    // managed value. A null value gives IntPtr.Zero, which stores null in the
                    // field.
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    // Once the object is stored in the static field, the field itself references
                    // it, so the local handle is no longer needed after this call.
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId, __arg);
                    // Freeing the handle keeps each assignment from leaving a local reference
                    // behind in the current thread's limited local reference table. It must follow
                    // SetStaticField, because the handle is the value being stored.
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// Cached ID for GPS_TAG_GPS_DEST_LONGITUDE, shared by its getter and setter and filled
            /// on first access to either.
            /// </summary>
            static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_jfieldId;

            [Register ("GPS_TAG_GPS_DEST_LONGITUDE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitude {
                get {
                    // For example, the first read finds zero, looks the ID up and stores it, and a
                    // second read sees a non-zero value and goes straight to the field access.
                    if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId);
                    // Ownership of the returned local reference passes to the wrapper here, so
                    // nothing is left to delete.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value is turned into a local handle only for the duration of the store
                    // and is released two steps later.
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// ID slot for GPS_TAG_GPS_DEST_LONGITUDE_REF. It stays zero until the first get or set
            /// of this property.
            /// </summary>
            static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId;

            [Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitudeRef {
                get {
                    if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Every read asks the JVM for the field's current reference, so the result
                    // reflects the latest stored object.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId, __arg);
                    // The release balances the handle made by ToLocalJniHandle, one delete for
                    // each assignment.
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// Lazily filled ID for GPS_TAG_GPS_DIFFERENTIAL, used by both accessors below.
            /// </summary>
            static IntPtr GPS_TAG_GPS_DIFFERENTIAL_jfieldId;

            [Register ("GPS_TAG_GPS_DIFFERENTIAL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDifferential {
                get {
                    if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId);
                    // A null Java field produces a zero handle here, and the property then returns
                    // null rather than a wrapper.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Passing null stores a Java null, since the handle for a null value is zero.
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// Cache for the GPS_TAG_GPS_DOP field ID. Resolving it costs a name lookup, so it is
            /// done once and kept.
            /// </summary>
            static IntPtr GPS_TAG_GPS_DOP_jfieldId;

            [Register ("GPS_TAG_GPS_DOP")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDop {
                get {
                    // On the first read of GpsTagGpsDop the slot is zero and GetStaticFieldID
                    // runs. On any later read or write the stored ID is reused.
                    if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DOP_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DOP_jfieldId, __arg);
                    // Deleting only the temporary handle leaves the object itself reachable
                    // through the static field just written.
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// ID slot for GPS_TAG_GPS_IMG_DIRECTION. The name string in each lookup must match the
            /// field this slot is paired with, or the property would read another field.
            /// </summary>
            static IntPtr GPS_TAG_GPS_IMG_DIRECTION_jfieldId;

            [Register ("GPS_TAG_GPS_IMG_DIRECTION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirection {
                get {
                    if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId);
                    // The wrapper is built from the reference returned just above, with the local
                    // reference owned and released by that call.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId, __arg);
                    // Without this delete, repeated assignments on one thread would keep adding
                    // local references until the thread returned to Java.
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// Field ID for GPS_TAG_GPS_IMG_DIRECTION_REF, resolved by whichever accessor is used
            /// first.
            /// </summary>
            static IntPtr GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId;

            [Register ("GPS_TAG_GPS_IMG_DIRECTION_REF")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirectionRef {
                get {
                    // The same descriptor appears in every lookup in this class because every
                    // field here is declared as a TagInfo.
                    if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    // Stores the new reference against class_ref, the same class handle used to
                    // resolve the ID. The ID is only meaningful for the class it was resolved
                    // against.
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// Lazily resolved ID for GPS_TAG_GPS_LATITUDE.
            /// </summary>
            static IntPtr GPS_TAG_GPS_LATITUDE_jfieldId;

            [Register ("GPS_TAG_GPS_LATITUDE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitude {
                get {
                    if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LATITUDE_jfieldId);
                    // Returns a managed TagInfo for whatever object the Java field holds at this
                    // moment.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LATITUDE_jfieldId, __arg);
                    // The temporary handle is released once the field holds the value.
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// ID slot for GPS_TAG_GPS_LATITUDE_REF, kept for the life of the process once set.
            /// </summary>
            static IntPtr GPS_TAG_GPS_LATITUDE_REF_jfieldId;

            [Register ("GPS_TAG_GPS_LATITUDE_REF")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitudeRef {
                get {
                    if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId);
                    // With TransferLocalRef the wrapping call takes over the local reference made
                    // by the field read.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId, __arg);
                    // Frees the setter's local handle. The field's own reference is unaffected.
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// Cached field ID for GPS_TAG_GPS_LONGITUDE.
            /// </summary>
            static IntPtr GPS_TAG_GPS_LONGITUDE_jfieldId;

            [Register ("GPS_TAG_GPS_LONGITUDE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitude {
                get {
                    // Skips the lookup whenever the ID is already known, which after the first
                    // access is every time.
                    if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId, __arg);
                    // One local handle is created and deleted per set, so the setter leaves the
                    // local reference count unchanged.
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// Field ID for GPS_TAG_GPS_LONGITUDE_REF, zero until first resolved.
            /// </summary>
            static IntPtr GPS_TAG_GPS_LONGITUDE_REF_jfieldId;

            [Register ("GPS_TAG_GPS_LONGITUDE_REF")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitudeRef {
                get {
                    if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId);
                    // Wraps the current field value. A zero handle gives null, so callers must
                    // allow for a null result.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// Cache for the GPS_TAG_GPS_MAP_DATUM field ID, filled by either accessor.
            /// </summary>
            static IntPtr GPS_TAG_GPS_MAP_DATUM_jfieldId;

            [Register ("GPS_TAG_GPS_MAP_DATUM")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMapDatum {
                get {
                    if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId);
                    // The returned object is obtained from the Java field on each call rather than
                    // held by this class.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId, __arg);
                    // Releases the handle after the store, as in every setter here.
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// ID slot for GPS_TAG_GPS_MEASURE_MODE.
            /// </summary>
            static IntPtr GPS_TAG_GPS_MEASURE_MODE_jfieldId;

            [Register ("GPS_TAG_GPS_MEASURE_MODE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMeasureMode {
                get {
                    // The name passed here must match the one in the setter's lookup, or the two
                    // accessors would cache and use different field IDs.
                    if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// Lazily resolved ID for GPS_TAG_GPS_PROCESSING_METHOD.
            /// </summary>
            static IntPtr GPS_TAG_GPS_PROCESSING_METHOD_jfieldId;

            [Register ("GPS_TAG_GPS_PROCESSING_METHOD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsProcessingMethod {
                get {
                    if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId);
                    // A non-zero reference is wrapped and the local reference is given up in the
                    // same call.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// Field ID for GPS_TAG_GPS_SATELLITES, resolved on first get or set.
            /// </summary>
            static IntPtr GPS_TAG_GPS_SATELLITES_jfieldId;

            [Register ("GPS_TAG_GPS_SATELLITES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSatellites {
                get {
                    if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SATELLITES_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SATELLITES_jfieldId, __arg);
                    // The delete must not come before SetStaticField, because the handle would
                    // then be invalid when stored.
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// Cached ID for GPS_TAG_GPS_SPEED.
            /// </summary>
            static IntPtr GPS_TAG_GPS_SPEED_jfieldId;

            [Register ("GPS_TAG_GPS_SPEED")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeed {
                get {
                    if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SPEED_jfieldId);
                    // Reads are not cached, so two reads with a Java-side change in between can
                    // return different objects.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SPEED_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }

            /// <summary>
            /// ID slot for GPS_TAG_GPS_SPEED_REF. Like the others, it is filled once and reused by
            /// both accessors.
            /// </summary>
            static IntPtr GPS_TAG_GPS_SPEED_REF_jfieldId;

            [Register ("GPS_TAG_GPS_SPEED_REF")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeedRef {
                get {
                    if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId);
                    // Returns null if the Java field holds null, otherwise a TagInfo wrapper over
                    // the stored object.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId, __arg);
                    // Releases the last temporary handle. After this the setter holds no JNI
                    // references.
                    JNIEnv.DeleteLocalRef (__arg);
                }
            }
        }
    }
}
