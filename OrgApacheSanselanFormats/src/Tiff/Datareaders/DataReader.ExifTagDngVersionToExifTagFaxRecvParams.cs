/*
 * Exposes the Java static TagInfo fields from EXIF_TAG_DNG_VERSION through
 * EXIF_TAG_FAX_RECV_PARAMS as static read-write properties of DataReader.InterfaceConsts. Every
 * property takes the same path. It checks its own _jfieldId cache and, if that is IntPtr.Zero,
 * resolves the field ID against class_ref by name and descriptor. A get then reads the field and
 * wraps the result as a TagInfo, and a set turns a TagInfo into a local reference, stores it and
 * releases it. The getter and setter of one property share that one cached ID, so whichever runs
 * first does the lookup, and no field value is kept on the .NET side.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders
{
    public abstract partial class DataReader : global::Java.Lang.Object {
        
        public static partial class InterfaceConsts {
            
            
            /// <summary>
            /// The Register name has to match the Java field name exactly, because the binding
            /// layer maps this property back to that field by this string.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_DNG_VERSION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngVersion {
                // Reads the current Java value each time, with no copy kept on the .NET side, so a
                // value written from Java or through the setter shows up on the next read.
                get {
                    // This is a lazy lookup. If two threads race here, both resolve the same field
                    // and store the same ID, so the last write does no harm.
                    if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The descriptor string passed to GetStaticFieldID must match the Java field's
                    // declared type. If the name or descriptor is wrong, the lookup throws a Java
                    // NoSuchFieldError on first access, not when the assembly loads.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId);
                    // TransferLocalRef hands the local reference returned by GetStaticObjectField
                    // to the wrapper, which releases it. That is why this getter has no
                    // DeleteLocalRef, and adding one would free the reference twice. A null Java
                    // field comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Replaces the static field for every Java caller in the process, not just for
                // .NET code. Later readers of the field, on either side, see the new object.
                set {
                    // The setter repeats the lookup so that a write before any read still has a
                    // valid field ID.
                    if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // Turns the managed wrapper into a JNI local reference. A null value becomes
                    // IntPtr.Zero, which stores a Java null into the field.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    // The Java field now holds its own strong reference to the object, so the
                    // local reference created above is no longer needed after this call.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId, __value);
                    // Local references count against a small per-thread table. Deleting here keeps
                    // repeated sets from a long-running thread from filling it. This must stay
                    // after SetStaticField, because deleting first would store a stale reference.
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            /// <summary>
            /// The string here and the name in both GetStaticFieldID calls below must all read
            /// EXIF_TAG_DOCUMENT_NAME. If the two lookup strings are wrong, the first access throws
            /// instead of binding to the field.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_DOCUMENT_NAME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDocumentName {
                // Every read crosses into Java, so code that uses this tag many times in a row can
                // keep the returned object in a local rather than call the getter again.
                get {
                    // Worked case: on the first access the cache is IntPtr.Zero, so the lookup
                    // runs and stores a nonzero ID. Every later get or set of this property skips
                    // the lookup and uses that stored ID.
                    if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The returned local reference is owned by the wrapper made on the next line,
                    // so none is deleted here.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The setter accepts any TagInfo or null. The C# property type keeps other objects
                // out, so only values that match the field's declared type reach SetStaticField.
                set {
                    if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // The handle is created only once the ID is known, so a lookup that throws
                    // above leaves no local reference behind.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId, __value);
                    // This is released only after the store, for the same reason as in the DNG
                    // version setter.
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            /// <summary>
            /// Binds this property to the Java static field EXIF_TAG_DOT_RANGE of the class that
            /// class_ref refers to.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_DOT_RANGE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDotRange {
                get {
                    // If GetStaticFieldID throws, the assignment never happens. The cache then
                    // stays IntPtr.Zero, and the next access tries the lookup again rather than
                    // using an unset ID.
                    if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A static field read needs no object instance. class_ref takes the place of
                    // the receiver and is paired with this field's own cached ID.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId);
                    // A Java null in the field comes back as a C# null, so callers must check the
                    // result before using the tag.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // When two threads set this property at the same time, each stores its own object.
                // Whichever SetStaticField runs last decides what every later read sees.
                set {
                    if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            /// <summary>
            /// EXIF_TAG_EXIF_IMAGE_LENGTH and EXIF_TAG_EXIF_IMAGE_WIDTH below are separate Java
            /// fields with separate cached IDs, so setting one never changes the other.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_EXIF_IMAGE_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageLength {
                get {
                    // A JNI field ID stays valid while its declaring class is loaded. That is why
                    // one lookup is stored in EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId and reused for
                    // every later get and set.
                    if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // This reads the field as it stands now. If a set from Java or .NET happens
                    // between two reads, the second read gets a different object.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Assigning back the object just read from this getter stores the same Java object
                // again. The field's value stays the same and only the JNI calls are spent.
                set {
                    if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            /// <summary>
            /// Same shape as ExifTagExifImageLength, but every field name string and every use of
            /// the _jfieldId variable must name EXIF_TAG_EXIF_IMAGE_WIDTH. A copied property with
            /// one stale name would read or write the wrong field.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_EXIF_IMAGE_WIDTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageWidth {
                get {
                    // Worked case: a set made before any get finds IntPtr.Zero in the setter's own
                    // check and resolves the ID there. A later get then finds it nonzero and skips
                    // the lookup.
                    if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId);
                    // The descriptor used for the lookup declares the Java field as TagInfo, so
                    // the object handed to GetObject is a TagInfo or null.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            [global::Android.Runtime.Register("EXIF_TAG_EXIF_OFFSET")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifOffset {
                get {
                    // Only this property reads or writes EXIF_TAG_EXIF_OFFSET_jfieldId, so a
                    // failed lookup here leaves the IDs of all other properties as they were.
                    if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The result is whatever object the Java field points to at this moment, not
                    // one captured when the class was first used.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // Passing an object read from another property, such as ExifTagExifVersion,
                    // makes both Java fields refer to the same TagInfo instance.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId, __value);
                    // Leaving this delete out would not change the stored value, but each set
                    // would keep one more local reference alive on the calling thread.
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            [global::Android.Runtime.Register("EXIF_TAG_EXIF_VERSION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifVersion {
                // A read never changes Java state. At most it resolves and caches the ID, and then
                // it reads the field.
                get {
                    if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // This step only converts the value. Nothing on the Java side changes until
                    // SetStaticField on the next line runs.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId, __value);
                    // The delete runs on every path, including a null value, where the handle
                    // passed in is IntPtr.Zero.
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            /// <summary>
            /// EXIF_TAG_EXPOSURE is its own field, distinct from EXIF_TAG_EXPOSURE_TIME and the
            /// other exposure fields below, and each has its own ID cache.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_EXPOSURE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposure {
                get {
                    // The descriptor is the JNI form of the TagInfo class name: an L, the package
                    // path with slashes in place of dots, the class name and a closing semicolon.
                    // Every property here passes the same text.
                    if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Setting this to the object read from ExifTagExposureTime makes both fields share
                // one instance. A later set of either one replaces only that one field.
                set {
                    if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            [global::Android.Runtime.Register("EXIF_TAG_EXPOSURE_COMPENSATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureCompensation {
                get {
                    // The long ID name must match exactly in the check, the assignment and both
                    // field calls. Using another property's ID variable here would read or write
                    // that other field.
                    if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // If the field holds null, this returns IntPtr.Zero, and GetObject on the next
                    // line turns that into null.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // The local handle lives only from this line until the DeleteLocalRef two
                    // lines down.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            /// <summary>
            /// EXIF_TAG_EXPOSURE_INDEX and EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD, the next property, are
            /// two separate Java fields, so writing one does not touch the other.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_EXPOSURE_INDEX")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndex {
                get {
                    // Example: reading ExifTagExposureIndex and then ExifTagExposureIndexExifIfd
                    // runs two lookups, one for each field, because each property checks only its
                    // own cached ID.
                    if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    // After this store, Java code that reads EXIF_TAG_EXPOSURE_INDEX gets the
                    // object passed in here.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            /// <summary>
            /// Both lookup strings below carry the _EXIF_IFD suffix. Without it they would resolve
            /// the ID of EXIF_TAG_EXPOSURE_INDEX instead of this field.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndexExifIfd {
                get {
                    if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The read returns the object the field held at the moment of the call,
                    // independent of what ExifTagExposureIndex holds.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // A null value clears only this field and leaves EXIF_TAG_EXPOSURE_INDEX as it
                    // was.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            [global::Android.Runtime.Register("EXIF_TAG_EXPOSURE_MODE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureMode {
                get {
                    // Nothing here ever resets the cached ID to IntPtr.Zero, so once it is set it
                    // is reused for every later access.
                    if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId);
                    // Each call starts from a fresh local reference, so two calls make two JNI
                    // reads even when the field has not changed in between.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            [global::Android.Runtime.Register("EXIF_TAG_EXPOSURE_PROGRAM")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureProgram {
                get {
                    // The cache check comes first because GetStaticObjectField needs a valid ID.
                    // With IntPtr.Zero it could not name the field.
                    if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Apart from its C# type, the setter checks nothing about value. Whatever the
                // TagInfo holds is stored as it is.
                set {
                    if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId, __value);
                    // This release happens after the store, so the field's own reference, not this
                    // local one, keeps the object reachable.
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            [global::Android.Runtime.Register("EXIF_TAG_EXPOSURE_TIME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureTime {
                get {
                    // Lookups are by exact name, so this resolves EXIF_TAG_EXPOSURE_TIME and not
                    // EXIF_TAG_EXPOSURE, even though one name begins with the other.
                    if (EXIF_TAG_EXPOSURE_TIME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_EXPOSURE_TIME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    // No lock is taken here, so Java code on another thread may read the field
                    // just before or just after this store.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            [global::Android.Runtime.Register("EXIF_TAG_EXTRA_SAMPLES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExtraSamples {
                get {
                    // The cached ID lives in a static shared by all threads, so a lookup done on
                    // one thread serves every other thread too.
                    if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId);
                    // GetObject receives the handle together with TransferLocalRef in one call, so
                    // no other code sees the raw reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // The field is static, so this set changes the value for every user of the
                    // Java class, not for one instance.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            [global::Android.Runtime.Register("EXIF_TAG_FAX_PROFILE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxProfile {
                get {
                    if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField takes the class rather than an object, so no DataReader
                    // instance is needed to read this tag.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_PROFILE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // The value passed in keeps its managed wrapper. Only the new local handle
                    // made here is released below.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_PROFILE_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
            
            
            [global::Android.Runtime.Register("EXIF_TAG_FAX_RECV_PARAMS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvParams {
                get {
                    // EXIF_TAG_FAX_RECV_PARAMS is resolved on its own, even when
                    // EXIF_TAG_FAX_PROFILE just above has already been looked up.
                    if (EXIF_TAG_FAX_RECV_PARAMS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FAX_RECV_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Each property here reads the Java field fresh. Holding the returned object
                    // keeps the old value alive even after a later set replaces the field.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_RECV_PARAMS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_FAX_RECV_PARAMS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_FAX_RECV_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    // Setting null here clears the Java field, and Java code that reads this field
                    // then receives null.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_RECV_PARAMS_jfieldId, __value);
                    // After this call the thread holds no local reference left over from the set,
                    // whether value was an object or null.
                    JNIEnv.DeleteLocalRef (__value);
                }
            }
        }
    }
}
