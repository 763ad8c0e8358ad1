/*
 * Exposes static Java fields of the bound TiffReader class to managed code as read-write static
 * properties. Each property holds a TagInfo descriptor, except one that holds an array of them.
 * Every property follows the same path: on first use it looks up the JNI field ID for its Java
 * field and keeps it in a per-field static that stays IntPtr.Zero until then, and later uses reuse
 * that ID. Getters read the field through class_ref and wrap the returned local reference in a
 * managed object. Setters turn the managed value into a local JNI handle, store it, and release
 * that handle. The properties share only class_ref and keep separate cached IDs, so they can be
 * used in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

using Java.Lang;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    public partial class TiffReader : Org.Apache.Sanselan.Common.BinaryFileParser
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// The Register attribute ties this property to the Java static field of the same name.
            /// That name and the type signature string below must match the Java declaration
            /// exactly, or the field lookup fails at run time rather than at build time.
            /// </summary>
            [Register("GPS_TAG_GPS_SATELLITES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSatellites
            {
                // Reads the Java field on every access instead of keeping the managed result, so a
                // value written from Java code or through the setter shows up on the next read.
                get
                {
                    // IntPtr.Zero marks an ID not yet looked up. The first access finds zero and
                    // performs the lookup; later accesses find the stored non-zero ID and go
                    // straight to the field read.
                    if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
                    {
                        // The signature string is the JNI descriptor of a TagInfo reference: an L
                        // prefix, the class name with slashes, and a closing semicolon.
                        GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // Returns a new local reference to the Java object currently held in the
                    // field; it has to be released, or local references pile up on the calling
                    // thread.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, GPS_TAG_GPS_SATELLITES_jfieldId);
                    // TransferLocalRef hands that local reference to the wrapper lookup, which
                    // takes over releasing it, so the getter does not delete it itself.
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The setter repeats the same lazy ID lookup as the getter, because either
                // accessor may be the first one called.
                set
                {
                    if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // Converts the managed wrapper into a fresh local JNI reference that the
                    // setter now owns.
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    // The Java field keeps its own reference to the stored object, so the local
                    // handle is no longer needed once this call returns.
                    JNIEnv.SetStaticField(class_ref, GPS_TAG_GPS_SATELLITES_jfieldId, __arg);
                    // Releasing the local handle here keeps repeated assignments from growing the
                    // thread's local reference table.
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Speed tag property. Its cached field ID is separate from every other property's, so
            /// looking up one field never fills in another's ID.
            /// </summary>
            [Register("GPS_TAG_GPS_SPEED")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeed
            {
                get
                {
                    if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, GPS_TAG_GPS_SPEED_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, GPS_TAG_GPS_SPEED_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Speed reference tag property. Its name pairs it with GpsTagGpsSpeed, but it is bound
            /// to its own Java field and has its own cached ID.
            /// </summary>
            [Register("GPS_TAG_GPS_SPEED_REF")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeedRef
            {
                get
                {
                    if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Status tag property. Reading it before any assignment returns whatever the Java
            /// class holds in the field, because nothing in this code writes an initial value.
            /// </summary>
            [Register("GPS_TAG_GPS_STATUS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsStatus
            {
                get
                {
                    if (GPS_TAG_GPS_STATUS_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_STATUS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_STATUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, GPS_TAG_GPS_STATUS_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (GPS_TAG_GPS_STATUS_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_STATUS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_STATUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, GPS_TAG_GPS_STATUS_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Time stamp tag property. The string literal passed to GetStaticFieldID is what
            /// locates the field: renaming the managed property leaves the binding working, but
            /// changing the literal breaks it.
            /// </summary>
            [Register("GPS_TAG_GPS_TIME_STAMP")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTimeStamp
            {
                get
                {
                    if (GPS_TAG_GPS_TIME_STAMP_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_TIME_STAMP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_TIME_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, GPS_TAG_GPS_TIME_STAMP_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (GPS_TAG_GPS_TIME_STAMP_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_TIME_STAMP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_TIME_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, GPS_TAG_GPS_TIME_STAMP_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Track tag property. Its setter writes a static field, so an assignment is seen by
            /// every reader of that Java class, not only by this managed caller.
            /// </summary>
            [Register("GPS_TAG_GPS_TRACK")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrack
            {
                get
                {
                    if (GPS_TAG_GPS_TRACK_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_TRACK_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_TRACK", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, GPS_TAG_GPS_TRACK_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (GPS_TAG_GPS_TRACK_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_TRACK_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_TRACK", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, GPS_TAG_GPS_TRACK_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Track reference tag property. As in the other setters, the local handle is deleted
            /// only after SetStaticField; deleting it first would hand JNI an already released
            /// reference.
            /// </summary>
            [Register("GPS_TAG_GPS_TRACK_REF")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrackRef
            {
                get
                {
                    if (GPS_TAG_GPS_TRACK_REF_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_TRACK_REF_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_TRACK_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, GPS_TAG_GPS_TRACK_REF_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (GPS_TAG_GPS_TRACK_REF_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_TRACK_REF_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_TRACK_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, GPS_TAG_GPS_TRACK_REF_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Version ID tag property. It holds a single TagInfo, so it uses the single-object
            /// descriptor and wrapper, unlike the array property that follows.
            /// </summary>
            [Register("GPS_TAG_GPS_VERSION_ID")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsVersionId
            {
                get
                {
                    if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
                    {
                        GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Unlike its siblings, this property binds a Java array field. The descriptor starts
            /// with "[", and both accessors go through JavaArray instead of single-object wrappers.
            /// </summary>
            [Register("ALL_TIFF_TAGS")]
            public static IList<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTiffTags
            {
                get
                {
                    if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
                    {
                        // The leading "[" marks a one-dimensional array of TagInfo. A lookup with
                        // the single-object descriptor would not match this field.
                        ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // FromJniHandle receives the array reference with TransferLocalRef, so it
                    // becomes responsible for releasing that reference, and the result comes back
                    // typed as an IList of TagInfo.
                    return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, ALL_TIFF_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
                    {
                        ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // The managed list is turned into a Java TagInfo array handle before it is
                    // stored, because the Java field can hold only a Java array, not a managed
                    // collection.
                    IntPtr __arg = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, ALL_TIFF_TAGS_jfieldId, __arg);
                    // As in the single-object setters, the local array handle is released once the
                    // field holds its own reference.
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Artist tag property. The properties above use GPS field names and these use TIFF
            /// field names, but all of them are read from the same class_ref.
            /// </summary>
            [Register("TIFF_TAG_ARTIST")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagArtist
            {
                get
                {
                    if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_ARTIST_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_ARTIST_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Bits-per-sample tag property. Reading and writing both take the same two steps: make
            /// sure the field ID is known, then make one JNIEnv call on class_ref.
            /// </summary>
            [Register("TIFF_TAG_BITS_PER_SAMPLE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagBitsPerSample
            {
                get
                {
                    if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Cell length tag property. Once its lookup succeeds, it runs no more for the life of
            /// the process, because no code here resets a non-zero ID to zero.
            /// </summary>
            [Register("TIFF_TAG_CELL_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellLength
            {
                get
                {
                    if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_CELL_LENGTH_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_CELL_LENGTH_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Cell width tag property. No lock covers the check and store of the ID, so two first
            /// callers on different threads may both perform the lookup and each store the ID it
            /// found.
            /// </summary>
            [Register("TIFF_TAG_CELL_WIDTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellWidth
            {
                get
                {
                    if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_CELL_WIDTH_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_CELL_WIDTH_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Color map tag property. The getter never deletes the handle from
            /// GetStaticObjectField, leaving that to the ownership transfer; an added
            /// DeleteLocalRef there would release the handle twice.
            /// </summary>
            [Register("TIFF_TAG_COLOR_MAP")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagColorMap
            {
                get
                {
                    if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_COLOR_MAP_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_COLOR_MAP_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Compression tag property. The descriptor string appears in both the getter and the
            /// setter, so a change to the field's Java type means editing both copies.
            /// </summary>
            [Register("TIFF_TAG_COMPRESSION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCompression
            {
                get
                {
                    if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_COMPRESSION_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_COMPRESSION_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            [Register("TIFF_TAG_COPYRIGHT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCopyright
            {
                get
                {
                    if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_COPYRIGHT_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_COPYRIGHT_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Date-time tag property. The setter gets its handle from ToLocalJniHandle, which
            /// leaves the caller to release it; that is why a DeleteLocalRef follows the store.
            /// </summary>
            [Register("TIFF_TAG_DATE_TIME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDateTime
            {
                get
                {
                    if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_DATE_TIME_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_DATE_TIME_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }

            /// <summary>
            /// Document name tag property, bound exactly like its siblings. A change to how one
            /// property reaches the JVM should be made to all of them, so that reads and writes
            /// stay consistent.
            /// </summary>
            [Register("TIFF_TAG_DOCUMENT_NAME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDocumentName
            {
                get
                {
                    if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId);
                    return GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
                    {
                        TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __arg = JNIEnv.ToLocalJniHandle(value);
                    // The setter passes the JNI handle rather than the managed value, because a
                    // Java field can store only a Java reference.
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId, __arg);
                    JNIEnv.DeleteLocalRef(__arg);
                }
            }
        }
    }
}
