/*
 * Exposes a run of Java static fields of type TagInfo as static C# properties on a nested
 * constants class, reading and writing them through JNI. Every property follows the same path:
 * resolve the Java field ID once, keep it in a matching _jfieldId field that the getter and setter
 * share, then read or write the field on the class referenced by class_ref on every access.
 * Getters hand the returned local reference to a managed wrapper. Setters turn the value into a
 * local handle, store it, and release the handle. No call order is required, because whichever
 * accessor runs first performs the lookup.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff {
    public partial class TiffDirectory : Org.Apache.Sanselan.Formats.Tiff.TiffElement {
        public static partial class InterfaceConsts {


            /// <summary>
            /// The registered name ties this property to the Java static field of the same name;
            /// keep the two in step.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolutionExifIfd {
                get {
                    // The lookup is lazy, so reading an unrelated constant never resolves this
                    // one. The field name and the type signature must match the Java declaration
                    // exactly. If either is renamed or retyped on the Java side, GetStaticFieldID
                    // fails here, not at load time.
                    if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // This returns a JNI local reference, or zero when the Java field holds null.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId);
                    // TransferLocalRef hands the local reference to the wrapper, which releases
                    // it. Do not delete __ret afterwards, or the handle would be freed twice. Each
                    // call reads the Java field again, so the result reflects any earlier setter
                    // call.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The setter and getter share one cached field ID. Whichever accessor runs first
                // pays for the lookup, and the other reuses the result.
                set {
                    // The ID is written only after GetStaticFieldID returns. A lookup that throws
                    // leaves the cache at zero, and the next access simply tries again.
                    if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A null value becomes a zero handle, so assigning null stores null in the
                    // Java static field.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // This replaces the static field for all Java code in the process that reads
                    // this tag definition, not just for callers of this wrapper.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId, native_value);
                    // The Java field now keeps its own reference, so the temporary local one can
                    // go. Skipping the delete leaks a slot in the thread's local reference table
                    // on every assignment, which adds up quickly in a loop on a thread that never
                    // returns to Java.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// Unlike the properties on either side, this registered name has no _EXIF_IFD suffix,
            /// so it binds a different Java field from the next property. Swapping the two strings
            /// would read the other tag definition, because both fields have the same type.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolution {
                // Only the field ID is cached. The TagInfo object itself is fetched again on each
                // call, so a value stored through a setter, or by Java code, shows up on the next
                // read.
                get {
                    // Zero is the only marker for an unresolved ID. Nothing in these accessors
                    // ever resets it, so after the first successful lookup this check is a single
                    // comparison.
                    if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The ownership rules are the same as for the X-resolution getter: the wrapper
                    // takes the local reference.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId);
                    // When the field holds null, the handle is zero and the result is null.
                    // Callers reading a tag that was cleared through the setter must check for it.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Assigning here changes what every later getter returns, because the getter reads
                // the Java field rather than any copy kept on the C# side.
                set {
                    // The setter repeats the lazy lookup because it may be the first accessor ever
                    // called for this field.
                    if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Conversion comes after the ID is resolved. A failed lookup therefore throws
                    // before any local reference exists, and nothing is left to release.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The stored reference points at the same Java object the caller's wrapper
                    // holds, so the field and that wrapper share one object afterwards.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId, native_value);
                    // Deleting the local reference here is required for the same reason as in the
                    // X-resolution setter.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// This is the Y counterpart of the X-resolution EXIF_IFD property at the top. Each has
            /// its own cached ID, so resolving one never resolves the other.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolutionExifIfd {
                get {
                    // The descriptor is the JNI spelling of the field type: 'L', then
                    // org.apache.sanselan.formats.tiff.constants.TagInfo with its dots turned into
                    // slashes, then ';'. Every property here uses the same descriptor because
                    // every bound field has type TagInfo.
                    if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Both the lookup and this read go through class_ref, so it must refer to the
                    // Java class on which this field can be found. Otherwise the lookup above
                    // fails first.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The check and lookup are identical to the getter's, so the two accessors
                    // agree on one ID.
                    if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // After this call the Java field holds its own reference, independent of the
                    // temporary handle released next.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// The C# name comes from the Java name by splitting at underscores and capitalising
            /// only each part's first letter. EXIF_TAG_FREE_BYTE_COUNTS becomes Exif, Tag, Free,
            /// Byte, Counts, which gives ExifTagFreeByteCounts. The Register string, not the C#
            /// name, is what Java resolves.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FREE_BYTE_COUNTS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeByteCounts {
                // The first call makes two JNI calls, the lookup and the read. Later calls make
                // only the read.
                get {
                    if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A zero handle here means the Java field is null, and the wrapper then
                    // returns null.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // A setter called first on this field resolves the ID here, and the getter
                    // then skips its own lookup.
                    if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId, native_value);
                    // The temporary handle is released once the static field holds the value.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// This binds its own Java field, separate from the byte-counts property above it.
            /// Changing one through its setter leaves the other unchanged.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FREE_OFFSETS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeOffsets {
                get {
                    // Renaming the Java field without updating this string makes the first access
                    // throw, while other properties keep working, since each resolves its own
                    // field independently.
                    if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Passing null yields a zero handle, so this stores null into the Java field.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId, native_value);
                    // The temporary handle is released after assignment to keep the local
                    // reference table from growing.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// Every property here follows one template: a RegisterAttribute carrying the Java
            /// field name, a cached ID field named after it with a _jfieldId suffix, and getter and
            /// setter bodies that differ only in those names.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GAIN_CONTROL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGainControl {
                get {
                    if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId);
                    // The local reference from the previous line is owned by the wrapper from here
                    // on. This method keeps no copy of it.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // If this ID field were shared with another property, the setter would write
                    // the wrong Java field. Each property needs its own.
                    if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId, native_value);
                    // The temporary handle is released after the static field is updated.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// When adding a constant of this kind, copy the whole template and change all three
            /// name strings together: the Register string and the two GetStaticFieldID strings must
            /// match each other and the Java field.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GAMMA")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGamma {
                get {
                    if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // This read and the lookup above are the only Java calls in the getter.
                    // Nothing here checks the tag's contents.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAMMA_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle is created only for the duration of this assignment and is
                    // released before the setter returns.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAMMA_jfieldId, native_value);
                    // The local handle is released because the Java field now holds the reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// GDALMETADATA contains no underscore, so only its first letter stays upper case,
            /// giving Gdalmetadata.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GDALMETADATA")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalmetadata {
                get {
                    if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A null field gives a zero handle here and a null property value.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId, native_value);
                    // The temporary handle is released after assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// EXIF_TAG_GDALNO_DATA splits into EXIF, TAG, GDALNO and DATA, which gives
            /// ExifTagGdalnoData. The lookup strings must keep the exact Java spelling GDALNO_DATA.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GDALNO_DATA")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalnoData {
                get {
                    if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Other threads and Java code reading this field see the new value once this
                    // call returns.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId, native_value);
                    // The temporary handle is released after assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// This and the next two properties bind three separate Java fields. Their values are
            /// independent even though the names share a prefix.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GEO_TIFF_ASCII_PARAMS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffAsciiParams {
                get {
                    if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Like every setter here, this replaces the object reference itself rather
                    // than changing the existing TagInfo.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId, native_value);
                    // The temporary handle is released after assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// The lazy lookup means a missing Java field here surfaces only when this property is
            /// first used.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GEO_TIFF_DIRECTORY")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDirectory {
                get {
                    if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId, native_value);
                    // The temporary handle is released after assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// The field ID is cached per property, so the first access to this tag pays for its
            /// own lookup even if neighbouring tags are already resolved.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDoubleParams {
                get {
                    if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId, native_value);
                    // The temporary handle is released after assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// The registered name keeps the _IFD suffix, so the C# name ends in Ifd.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GLOBAL_PARAMETERS_IFD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGlobalParametersIfd {
                get {
                    if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId, native_value);
                    // The temporary handle is released after assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// GPSINFO has no internal underscore, so the C# name is Gpsinfo rather than a split
            /// form.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GPSINFO")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGpsinfo {
                get {
                    if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GPSINFO_jfieldId);
                    // A fresh wrapper lookup runs on every read, so avoid calling this in tight
                    // loops if the identity of the object matters.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Storing null here makes later reads of this property return null until a
                    // value is assigned again.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_GPSINFO_jfieldId, native_value);
                    // The temporary handle is released after assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// This and the next property differ only in the final name part and bind separate Java
            /// fields.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GRAY_RESPONSE_CURVE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseCurve {
                get {
                    if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId, native_value);
                    // The temporary handle is released after assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            /// <summary>
            /// This is the last constant of the run and follows the same template as the others.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GRAY_RESPONSE_UNIT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseUnit {
                get {
                    if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
                    // As elsewhere, a zero handle from the read above produces a null result.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId, native_value);
                    // The temporary handle is released after assignment, as in every setter in
                    // this class.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
