/*
 * Exposes static Java fields of the TiffImageParser Java class as static C# properties of the
 * nested InterfaceConsts class: TagInfo tag descriptors, one array of directory types, and single
 * directory-type values. Every getter and setter follows the same JNI pattern. On first use, each
 * accessor looks up the Java field ID through class_ref and caches it in that property's own
 * *_jfieldId variable. Getters then read the static field and wrap the returned reference as a
 * managed object. Setters turn the managed value into a temporary local reference, store it in the
 * field, and release that reference in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
namespace Org.Apache.Sanselan.Formats.Tiff {
        /// <java-name>org/apache/sanselan/formats/tiff/TiffImageParser</java-name>
        [global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffImageParser", DoNotGenerateAcw=true)]
        public partial class TiffImageParser : global::Org.Apache.Sanselan.ImageParser {
        
        public static partial class InterfaceConsts {
            
            /// <java-name>EXIF_TAG_YCBCR_COEFFICIENTS</java-name>
            [global::Android.Runtime.Register ("EXIF_TAG_YCBCR_COEFFICIENTS")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrCoefficients {
                // Each read goes back to the Java field and keeps no managed copy of the value, so
                // a change made by Java code shows up on the next read.
                get {
                    // A field ID lookup searches the class by name and type signature, so it is
                    // done once and the result reused; IntPtr.Zero marks "not yet looked up". If
                    // two threads race here, both store the ID JNI gives for the same field, so
                    // the race only repeats the lookup.
                    if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField returns a JNI local reference, which is valid only on
                    // the calling thread and only until the reference is released or the native
                    // frame ends.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId);
                    // TransferLocalRef hands the local reference to the wrapper, which takes over
                    // releasing it; that is why this getter, unlike the setter, has no
                    // DeleteLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The setter replaces the static field for the whole Java process, so every Java
                // or C# reader of this constant sees the new TagInfo afterwards.
                set {
                    // The setter runs the same lazy lookup as the getter, because either accessor
                    // may be the first one called.
                    if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle creates a new local reference to the Java object behind
                    // value; this method owns that reference and must release it.
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        // The try block ensures the reference created above is released however
                        // the store ends.
                        try {
                            
                    // SetStaticField stores the reference into the field; the field then holds its
                    // own reference to the object, so the local handle is no longer needed after
                    // this call.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId, __args);
                        } finally {
                            // Deleting in finally releases the local reference even if
                            // SetStaticField throws. Without this, repeated sets on a thread that
                            // stays in native code could fill the JNI local reference table.
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_TAG_YCBCR_POSITIONING</java-name>
            [global::Android.Runtime.Register ("EXIF_TAG_YCBCR_POSITIONING")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrPositioning {
                // Same lazy-lookup-then-read shape as the getter above, keyed on this property's
                // own cache variable.
                get {
                    // The cache variable belongs to this property alone; sharing one ID between
                    // properties would read the wrong Java field.
                    if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The name string passed to GetStaticFieldID must match the Java field
                    // exactly; a misspelling makes the lookup fail at first access, not at compile
                    // time.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value is converted to a local JNI handle just before the store, so the
                    // handle exists only for the duration of the try block below.
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    // The store happens before the finally block, so the field already refers to
                    // the object when the local reference is dropped.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId, __args);
                        } finally {
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_TAG_YCBCR_SUB_SAMPLING</java-name>
            [global::Android.Runtime.Register ("EXIF_TAG_YCBCR_SUB_SAMPLING")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrSubSampling {
                get {
                    // The descriptor "L...;" is the JNI form of an object type: a leading L, the
                    // class path with slashes, and a closing semicolon. It must name exactly the
                    // declared Java type of the field, or the lookup fails.
                    if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
                    // The generic argument decides the managed wrapper type; it matches the
                    // TagInfo descriptor used in the lookup above.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local handle is created here, outside the try, so the finally block only
                    // runs once there is a handle to delete.
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    // The JNI object-field store is typed as an object reference, matching the
                    // TagInfo descriptor used for the lookup.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId, __args);
                        } finally {
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_TAG_YCLIP_PATH_UNITS</java-name>
            [global::Android.Runtime.Register ("EXIF_TAG_YCLIP_PATH_UNITS")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYclipPathUnits {
                get {
                    // This property keeps its own cached ID variable, separate from the other
                    // TagInfo properties.
                    if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId);
                    // Ownership of the returned local reference passes to the managed wrapper, so
                    // nothing is released by hand in this getter.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value goes through the same temporary-handle conversion as the other
                    // TagInfo setters before it is stored.
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId, __args);
                        } finally {
                            // Releasing here keeps each set call from leaving a local reference
                            // behind on the calling thread.
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_TAG_YPOSITION</java-name>
            [global::Android.Runtime.Register ("EXIF_TAG_YPOSITION")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYposition {
                get {
                    // The lookup runs at most once per successful resolution; after that, this
                    // check is just a comparison against IntPtr.Zero.
                    if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The read comes from the static field through class_ref, so no
                    // TiffImageParser instance is needed.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YPOSITION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The Java object behind value is referenced through a fresh local handle for
                    // this single store.
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    // The write takes effect at once for all code reading this Java static field.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YPOSITION_jfieldId, __args);
                        } finally {
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_TAG_YRESOLUTION</java-name>
            [global::Android.Runtime.Register ("EXIF_TAG_YRESOLUTION")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYresolution {
                get {
                    // The lazy lookup is repeated in both accessors because either one may run
                    // first.
                    if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YRESOLUTION_jfieldId);
                    // The wrapper adopts the local reference returned by the read, so the getter
                    // keeps no cleanup duty of its own.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The temporary handle's lifetime is bounded by the try/finally that follows.
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_YRESOLUTION_jfieldId, __args);
                        } finally {
                            // Cleanup mirrors the other setters: one local reference is created
                            // and one is deleted per call.
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_DIRECTORIES</java-name>
            [global::Android.Runtime.Register ("EXIF_DIRECTORIES")]
            static public global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
                get {
                    // The leading "[" in the descriptor marks a Java array; its element type is
                    // ExifDirectoryType, a class nested inside TiffDirectoryConstants, which JNI
                    // names with "$".
                    if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // The field holds a Java array object, so it is read with the object-field
                    // call like the single-value properties.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORIES_jfieldId);
                    // JavaArray<T>.FromJniHandle wraps the Java array as an IList of
                    // ExifDirectoryType and takes ownership of the local reference because of
                    // TransferLocalRef.
                    return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // JavaArray<T>.ToLocalJniHandle builds a Java array reference from the managed
                    // list, unlike the single-object setters, which use JNIEnv.ToLocalJniHandle
                    // directly.
                    IntPtr __args = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.ToLocalJniHandle (value);
                        try {
                            
                    // After this store, the Java field refers to the array made from value, not to
                    // the managed list object itself.
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORIES_jfieldId, __args);
                        } finally {
                            // The array's local reference is released like the other setters'
                            // handles; the field's own reference keeps the array alive.
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_DIRECTORY_EXIF_IFD</java-name>
            [global::Android.Runtime.Register ("EXIF_DIRECTORY_EXIF_IFD")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
                get {
                    // The descriptor names the nested class ExifDirectoryType, matching the type
                    // these directory properties declare.
                    if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId);
                    // The result is wrapped as TiffDirectoryConstantsExifDirectoryType, the
                    // managed name for the nested Java class named in the descriptor.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // The directory-type value gets the same single-object conversion as the
                    // TagInfo setters.
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId, __args);
                        } finally {
                            // The temporary handle is freed whether or not the store succeeded.
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_DIRECTORY_GPS</java-name>
            [global::Android.Runtime.Register ("EXIF_DIRECTORY_GPS")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
                get {
                    if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // Reading goes through the cached ID each time, so only the first access pays
                    // for the name lookup.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_GPS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    // The field is overwritten for the whole process, not just for this managed
                    // wrapper.
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_GPS_jfieldId, __args);
                        } finally {
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_DIRECTORY_IFD0</java-name>
            [global::Android.Runtime.Register ("EXIF_DIRECTORY_IFD0")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
                get {
                    if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // The object read here is a local reference whose cleanup passes to the
                    // wrapper built on the next line.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    // Stores the converted handle; a failure here still reaches the finally block.
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId, __args);
                        } finally {
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_DIRECTORY_IFD1</java-name>
            [global::Android.Runtime.Register ("EXIF_DIRECTORY_IFD1")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
                get {
                    if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId);
                    // Each get returns a wrapper for whatever object the field currently holds.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // The handle created here is deleted again in the finally block below.
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId, __args);
                        } finally {
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_DIRECTORY_IFD2</java-name>
            [global::Android.Runtime.Register ("EXIF_DIRECTORY_IFD2")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
                get {
                    if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId);
                    // Reads this property's field through its own cached ID, separate from the
                    // neighbouring directory properties.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    // The store must come after the cache check above, because it needs a resolved
                    // field ID.
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId, __args);
                        } finally {
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_DIRECTORY_IFD3</java-name>
            [global::Android.Runtime.Register ("EXIF_DIRECTORY_IFD3")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
                get {
                    if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // The read needs the field ID resolved by the check just above; an unresolved
                    // ID would not identify any field.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    // Replaces the Java field's value with the object behind value.
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId, __args);
                        } finally {
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_DIRECTORY_INTEROP_IFD</java-name>
            [global::Android.Runtime.Register ("EXIF_DIRECTORY_INTEROP_IFD")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryInteropIfd {
                get {
                    if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // Same read pattern as the other directory-type getters, using this property's
                    // cache variable.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // The conversion yields a local handle that is valid only on this thread,
                    // which is why it is used and released within the call.
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId, __args);
                        } finally {
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_DIRECTORY_MAKER_NOTES</java-name>
            [global::Android.Runtime.Register ("EXIF_DIRECTORY_MAKER_NOTES")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryMakerNotes {
                get {
                    if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // Each call reads the current field value through JNI instead of keeping a
                    // managed copy.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    // The stored reference is the field's own, independent of the local handle
                    // released next.
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId, __args);
                        } finally {
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }

            /// <java-name>EXIF_DIRECTORY_SUB_IFD</java-name>
            [global::Android.Runtime.Register ("EXIF_DIRECTORY_SUB_IFD")]
            static public global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd {
                get {
                    if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    // The field ID was resolved and cached by the check above and is reused by
                    // this read.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
                        EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                    IntPtr __args = JNIEnv.ToLocalJniHandle (value);
                        try {
                            
                    // Writes the new directory-type object into the static field through the
                    // cached ID.
                    JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId, __args);
                        } finally {
                            // Deletes the local reference that ToLocalJniHandle created, ending
                            // the handle's lifetime as in every other setter.
                            JNIEnv.DeleteLocalRef (__args);
                        }
                }
            }
        }
    }
}
