/*
 * Exposes Java static fields as C# static properties through JNI, so managed code can read and
 * replace the TagInfo constants and directory-type values held on the Java class referenced by
 * class_ref. Each property owns one cached field ID. The ID is looked up by Java field name and
 * type descriptor the first time either accessor runs, then reused. Getters fetch the field as a
 * local reference and pass it to a managed wrapper that takes ownership; setters turn the managed
 * value into a temporary local reference, store it in the field and release it. ExifDirectories
 * follows the same path but marshals a Java object array to and from an IList.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Org.Apache.Sanselan.Formats;
using Org.Apache.Sanselan.Formats.Tiff.Constants;
using Org.Apache.Sanselan.Util;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	public partial class TiffField : Java.Lang.Object
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// Cached JNI field ID for EXIF_TAG_WHITE_POINT; IntPtr.Zero means it has not been
            /// looked up yet. Getter and setter share it, so whichever runs first does the lookup
            /// for both.
            /// </summary>
            static IntPtr EXIF_TAG_WHITE_POINT_jfieldId;
            /// <summary>
            /// Register names the Java field this property stands for; it matches the field name
            /// passed to GetStaticFieldID in both accessors below.
            /// </summary>
            [Register ("EXIF_TAG_WHITE_POINT")]
            public static TagInfo ExifTagWhitePoint
            {
                // Crosses into Java on every read: the only managed state kept is the field ID,
                // never the TagInfo itself, so a change made on the Java side is seen on the next
                // read.
                get
                {
                    // The descriptor "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;" is the
                    // JNI signature of an object field of that class. If the name or descriptor no
                    // longer matches the Java field, the lookup fails and the field ID stays
                    // IntPtr.Zero.
                    if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Yields a new local reference to the object the field holds at this moment.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId);
                    // TransferLocalRef gives the local reference to the wrapper, which becomes
                    // responsible for releasing it; __ret must not be used or deleted after this
                    // line.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                // Replaces the Java static field, so the new value is seen by Java code and by
                // every later read of this property.
                set
                {
                    // Repeats the getter's lazy lookup so the setter works even if it runs before
                    // any read.
                    if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Creates a local reference to the Java object behind value, the handle form
                    // SetStaticField needs.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Once stored, the field keeps its own reference to the object; it does not
                    // depend on native_value staying alive.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId, native_value);
                    // Releases the temporary local reference. Without this, every call would leave
                    // one more entry in the JNI local reference table, and repeated calls within
                    // one native frame could exhaust it.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID cache for EXIF_TAG_WIDTH_RESOLUTION, filled on first access by either
            /// accessor and shared by both.
            /// </summary>
            static IntPtr EXIF_TAG_WIDTH_RESOLUTION_jfieldId;
            [Register ("EXIF_TAG_WIDTH_RESOLUTION")]
            public static TagInfo ExifTagWidthResolution
            {
                // Reads the current TagInfo for EXIF_TAG_WIDTH_RESOLUTION; two reads mean two JNI
                // calls and two local references, each handed to a wrapper.
                get
                {
                    // Only the field name differs from the other TagInfo lookups; the type
                    // descriptor is the same string.
                    if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                // Writes through to the Java field; there is no managed copy to keep in sync.
                set
                {
                    if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle made here is owned by this setter and is released three lines
                    // down.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId, native_value);
                    // Frees the local reference only; the object stays reachable through the
                    // static field.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID for EXIF_TAG_XCLIP_PATH_UNITS; zero until the first get or set.
            /// </summary>
            static IntPtr EXIF_TAG_XCLIP_PATH_UNITS_jfieldId;
            [Register ("EXIF_TAG_XCLIP_PATH_UNITS")]
            public static TagInfo ExifTagXclipPathUnits
            {
                get
                {
                    // A mistyped field name here would surface only at runtime, on the first
                    // access, since the compiler cannot check the string.
                    if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId);
                    // The wrapper takes over the local reference returned above.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Must precede SetStaticField, which accepts only a JNI handle, not the
                    // managed wrapper.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId, native_value);
                    // Keeps each set call from leaving a local reference behind.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached ID for EXIF_TAG_XPAUTHOR, shared by both accessors below.
            /// </summary>
            static IntPtr EXIF_TAG_XPAUTHOR_jfieldId;
            [Register ("EXIF_TAG_XPAUTHOR")]
            public static TagInfo ExifTagXpauthor
            {
                get
                {
                    // Looks up the ID once; after that the check is a cheap comparison against
                    // IntPtr.Zero.
                    if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPAUTHOR_jfieldId);
                    // Ownership of the local reference moves to the returned wrapper.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converts the managed TagInfo to a local JNI handle for the store below.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPAUTHOR_jfieldId, native_value);
                    // The field holds its own reference, so the temporary handle can go.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID for EXIF_TAG_XPCOMMENT, cached after the first lookup.
            /// </summary>
            static IntPtr EXIF_TAG_XPCOMMENT_jfieldId;
            [Register ("EXIF_TAG_XPCOMMENT")]
            public static TagInfo ExifTagXpcomment
            {
                get
                {
                    // Same signature as every TagInfo field here; only the name string selects the
                    // field.
                    if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reads whatever object the field holds at the time of the call, not a value
                    // captured earlier.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPCOMMENT_jfieldId);
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Local handle for value, valid only until it is deleted below.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPCOMMENT_jfieldId, native_value);
                    // Deleting after the store is required; deleting before it would pass a freed
                    // handle to SetStaticField.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached field ID for EXIF_TAG_XPKEYWORDS.
            /// </summary>
            static IntPtr EXIF_TAG_XPKEYWORDS_jfieldId;
            [Register ("EXIF_TAG_XPKEYWORDS")]
            public static TagInfo ExifTagXpkeywords
            {
                get
                {
                    // The name and descriptor must both match the Java declaration for the lookup
                    // to succeed.
                    if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPKEYWORDS_jfieldId);
                    // TransferLocalRef: the wrapper, not this method, releases the reference.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The setter creates and owns this handle for the span of the call.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPKEYWORDS_jfieldId, native_value);
                    // Returns the local reference slot once the field has been written.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// ID cache for EXIF_TAG_XPOSITION, shared between getter and setter.
            /// </summary>
            static IntPtr EXIF_TAG_XPOSITION_jfieldId;
            [Register ("EXIF_TAG_XPOSITION")]
            public static TagInfo ExifTagXposition
            {
                get
                {
                    // Performs the JNI lookup only while the cache is still zero.
                    if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPOSITION_jfieldId);
                    // Wraps the returned reference without keeping it in any managed field.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Needed because JNI stores handles, not managed objects.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPOSITION_jfieldId, native_value);
                    // Releases the temporary handle; the static field now owns the reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached field ID for EXIF_TAG_XPSUBJECT.
            /// </summary>
            static IntPtr EXIF_TAG_XPSUBJECT_jfieldId;
            [Register ("EXIF_TAG_XPSUBJECT")]
            public static TagInfo ExifTagXpsubject
            {
                get
                {
                    // The first access through either accessor fills the cache.
                    if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPSUBJECT_jfieldId);
                    // Wrapper takes ownership of the fresh local reference.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Builds the local handle that SetStaticField stores.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPSUBJECT_jfieldId, native_value);
                    // Frees the handle, so the setter leaves no local reference behind.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID cache for EXIF_TAG_XPTITLE.
            /// </summary>
            static IntPtr EXIF_TAG_XPTITLE_jfieldId;
            [Register ("EXIF_TAG_XPTITLE")]
            public static TagInfo ExifTagXptitle
            {
                get
                {
                    // Same lazy pattern; a zero value triggers the lookup.
                    if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPTITLE_jfieldId);
                    // Reference ownership passes to the returned wrapper.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Local handle for the new value, deleted once the store is done.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPTITLE_jfieldId, native_value);
                    // Balances the handle created two lines above.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached ID for EXIF_TAG_XRESOLUTION.
            /// </summary>
            static IntPtr EXIF_TAG_XRESOLUTION_jfieldId;
            [Register ("EXIF_TAG_XRESOLUTION")]
            public static TagInfo ExifTagXresolution
            {
                get
                {
                    // The lookup runs once, and its result is kept for every later access.
                    if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XRESOLUTION_jfieldId);
                    // Each read returns a wrapper over a new local reference.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Turns value into the JNI handle the store needs.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_XRESOLUTION_jfieldId, native_value);
                    // Keeps the local reference count flat across repeated sets.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID cache for EXIF_TAG_YCBCR_COEFFICIENTS.
            /// </summary>
            static IntPtr EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId;
            [Register ("EXIF_TAG_YCBCR_COEFFICIENTS")]
            public static TagInfo ExifTagYcbcrCoefficients
            {
                get
                {
                    // The descriptor is shared with the other TagInfo fields; only the name
                    // selects this one.
                    if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId);
                    // Wrapper takes over the returned local reference.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Creates the handle for the object to store.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId, native_value);
                    // Releases the temporary handle after the write.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached ID for EXIF_TAG_YCBCR_POSITIONING.
            /// </summary>
            static IntPtr EXIF_TAG_YCBCR_POSITIONING_jfieldId;
            [Register ("EXIF_TAG_YCBCR_POSITIONING")]
            public static TagInfo ExifTagYcbcrPositioning
            {
                get
                {
                    // Lazy lookup shared with the setter below.
                    if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId);
                    // Ownership of __ret moves into the wrapper.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Handle conversion required before SetStaticField.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId, native_value);
                    // Frees the local reference the setter created.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID cache for EXIF_TAG_YCBCR_SUB_SAMPLING.
            /// </summary>
            static IntPtr EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
            [Register ("EXIF_TAG_YCBCR_SUB_SAMPLING")]
            public static TagInfo ExifTagYcbcrSubSampling
            {
                get
                {
                    // Looks up the field only while no ID has been cached.
                    if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
                    // The reference is handed to the wrapper, which releases it.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Local handle for the value being stored.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId, native_value);
                    // Drops the temporary handle once the field holds the object.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached ID for EXIF_TAG_YCLIP_PATH_UNITS.
            /// </summary>
            static IntPtr EXIF_TAG_YCLIP_PATH_UNITS_jfieldId;
            [Register ("EXIF_TAG_YCLIP_PATH_UNITS")]
            public static TagInfo ExifTagYclipPathUnits
            {
                get
                {
                    // First access fills the cache for both accessors.
                    if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId);
                    // Wrapper owns the returned local reference from here on.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converts the managed value to a JNI handle.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId, native_value);
                    // Releases the handle created for this call.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID cache for EXIF_TAG_YPOSITION.
            /// </summary>
            static IntPtr EXIF_TAG_YPOSITION_jfieldId;
            [Register ("EXIF_TAG_YPOSITION")]
            public static TagInfo ExifTagYposition
            {
                get
                {
                    // Same name-plus-descriptor lookup as the neighbouring TagInfo fields.
                    if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YPOSITION_jfieldId);
                    // Passes ownership of the local reference to the wrapper.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Handle for the new value, owned by this setter.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YPOSITION_jfieldId, native_value);
                    // Deletes the temporary handle after the store.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached ID for EXIF_TAG_YRESOLUTION, the last TagInfo field in this group.
            /// </summary>
            static IntPtr EXIF_TAG_YRESOLUTION_jfieldId;
            [Register ("EXIF_TAG_YRESOLUTION")]
            public static TagInfo ExifTagYresolution
            {
                get
                {
                    // Lazy lookup, run once and shared with the setter.
                    if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YRESOLUTION_jfieldId);
                    // The wrapper takes over the local reference.
                    return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Creates the handle SetStaticField expects.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YRESOLUTION_jfieldId, native_value);
                    // Frees the setter's temporary local reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID for EXIF_DIRECTORIES. Unlike the fields above, this one is an array, so its
            /// accessors marshal through JavaArray rather than a single wrapper.
            /// </summary>
            static IntPtr EXIF_DIRECTORIES_jfieldId;
            [Register ("EXIF_DIRECTORIES")]
            public static IList<TiffDirectoryConstantsExifDirectoryType> ExifDirectories
            {
                get
                {
                    // The leading "[" makes this the signature of an array whose elements are
                    // TiffDirectoryConstants$ExifDirectoryType, where "$" marks a nested Java
                    // class. Dropping the "[" would name a single object and make the lookup fail.
                    if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // FromJniHandle turns the array handle into an IList of element wrappers and,
                    // through TransferLocalRef, takes ownership of the local reference that
                    // GetStaticObjectField returns.
                    return JavaArray<TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORIES_jfieldId), JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // JavaArray builds a Java array from the managed list and returns a local
                    // reference to it; that reference is what gets stored.
                    IntPtr native_value = JavaArray<TiffDirectoryConstantsExifDirectoryType>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORIES_jfieldId, native_value);
                    // Frees the local reference to the array; the static field keeps the array
                    // alive.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID for EXIF_DIRECTORY_EXIF_IFD, a single ExifDirectoryType value rather than a
            /// TagInfo.
            /// </summary>
            static IntPtr EXIF_DIRECTORY_EXIF_IFD_jfieldId;
            [Register ("EXIF_DIRECTORY_EXIF_IFD")]
            public static TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd
            {
                get
                {
                    // Same nested-class descriptor as EXIF_DIRECTORIES but without the leading
                    // "[", since this field holds one object, not an array.
                    if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId);
                    // Wraps the reference as the ExifDirectoryType binding type, taking ownership
                    // of the local reference.
                    return Java.Lang.Object.GetObject<TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // Converts value to a local handle, just as the TagInfo setters do.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId, native_value);
                    // Releases the temporary handle; the static field now references the object.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
