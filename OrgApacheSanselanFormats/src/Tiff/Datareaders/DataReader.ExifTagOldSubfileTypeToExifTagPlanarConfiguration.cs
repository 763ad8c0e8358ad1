/*
 * Exposes seventeen Java static fields, each holding a TagInfo object, as read/write C# properties
 * bridged through JNI. Every property takes the same path. On first use it resolves the field's
 * JNI ID and keeps it in a per-property cache slot. A read then fetches the object reference and
 * wraps it as a managed TagInfo. A write turns a managed TagInfo into a temporary local JNI
 * handle, stores it and releases it. The only state involved is the cached IDs and the shared
 * class_ref handle, and a property's getter and setter share one cache slot, so whichever runs
 * first does the lookup.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']"
    public abstract partial class DataReader : global::Java.Lang.Object
    {
        // Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='DataReader.InterfaceConsts']"
        public static partial class InterfaceConsts {
            /// <summary>
            /// The Register attribute links this property to the Java field
            /// EXIF_TAG_OLD_SUBFILE_TYPE. The same name is spelled out again in both lookups below,
            /// and that string, with the type descriptor, must name an existing static field, or
            /// GetStaticFieldID raises an error instead of returning an ID.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_OLD_SUBFILE_TYPE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOldSubfileType {
                // Each read crosses into the Java VM and returns the field's current object, so a
                // value stored by the setter or by Java code shows up on the next read. Only the
                // field ID is cached, never the object.
                get {
                    // IntPtr.Zero means the ID is not resolved yet. For example, the first read
                    // finds Zero, looks up the ID, stores it and then reads the field; a second
                    // read skips straight to GetStaticObjectField.
                    if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			// The field ID must already be resolved here, which the check above
            			// guarantees. The call returns a local JNI reference to whatever object
            			// the field holds at this moment.
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId);
            			// TransferLocalRef gives the local reference to the wrapping logic, which
            			// releases it, so the getter leaves no local reference behind. Keeping it
            			// would pile up references when the property is read in a long loop.
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Writes through to the Java static field itself, so the getter and any Java code
                // that reads the field see the new object from then on.
                set {
                    // This repeats the getter's lazy lookup against the same cache slot, so a set
                    // that comes before any get resolves the ID for both accessors.
                    if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Makes a new local JNI reference to the managed wrapper's Java object, valid
                    // only for the rest of this call.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Once stored, the field keeps its own reference to the object, independent of
                    // the local handle released on the next line.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId, native_value);
                    // The handle must be deleted after SetStaticField and not before, because
                    // deleting it first would pass a freed handle. Never deleting it would leak
                    // one local reference per set.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Same pattern as above for the Java field EXIF_TAG_OPIPROXY. Its ID has its own cache
            /// slot, so resolving one property never resolves another.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_OPIPROXY")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOpiproxy {
                get {
                    // If two threads make the first call at once, both may see Zero and both may
                    // do the lookup. They store the same ID for the same class, name and
                    // descriptor, so the slot ends up with one value.
                    if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPIPROXY_jfieldId);
            			// The type argument fixes the managed wrapper type. It matches the class
            			// named in the lookup's descriptor, which is what lets the returned
            			// reference be treated as a TagInfo.
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The setter relies on the ID from this check just as the getter does. A write
                    // that comes first still does the lookup once and leaves the ID cached for
                    // later reads.
                    if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPIPROXY_jfieldId, native_value);
                    // Releasing the local handle does not clear the field, because the stored
                    // reference is held by the Java static field itself.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// The Java field name has a double underscore, while the C# property name drops it.
            /// Both lookups must keep the exact Java spelling shown, since the managed name plays
            /// no part in finding the field.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOptoElectricConvFactor {
                get {
                    // This cache slot is used only for EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR.
                    // Copying this block for another field means declaring and using a separate
                    // slot, or the properties would share a wrong ID.
                    if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId);
            			// The returned wrapper reflects the field at the time of the read. A later
            			// set replaces what the field holds, but it does not change a TagInfo that
            			// a caller already has.
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Traced with this property: a set on a fresh run resolves EXIF_TAG_ORIENTATION's ID,
            /// stores the new object and frees the handle. A following get then skips the lookup
            /// and returns a wrapper for the object just stored.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_ORIENTATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOrientation {
                get {
                    if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			// Reads through class_ref with no instance, because the field is static.
            			// Every caller in the process sees the same value.
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIENTATION_jfieldId);
            			// The read hands back a reference rather than a copy, so a caller and Java
            			// code can end up working on the same TagInfo object.
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIENTATION_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// The getter does no checking of the value. Whatever object
            /// EXIF_TAG_ORIGINAL_RAW_FILE_DATA holds, including none, is passed on to the caller as
            /// it is.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_ORIGINAL_RAW_FILE_DATA")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileData {
                get {
                    // The descriptor string uses the JNI object form, L followed by the class path
                    // and a semicolon. A static field of a different type with this name would not
                    // match the lookup.
                    if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Same get and set path as the properties above, for EXIF_TAG_ORIGINAL_RAW_FILE_NAME.
            /// The two accessors share this property's ID slot.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_ORIGINAL_RAW_FILE_NAME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileName {
                get {
                    if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The setter goes through three steps in a fixed order: convert to a local
                    // handle, store it, then release it. Changing the order breaks the store or
                    // leaks the handle.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Wraps EXIF_TAG_OTHER_IMAGE_LENGTH. Like every property here, it is static and reads
            /// or writes the one field shared by the whole class.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_OTHER_IMAGE_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageLength {
                get {
                    if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			// Each get costs one JNI field read plus a wrapper lookup. A caller that
            			// needs the value many times can keep the returned object instead of
            			// reading the property again.
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Wraps EXIF_TAG_OTHER_IMAGE_START with the same lazy ID cache, so the first access
            /// pays for the lookup and later ones only read or write.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_OTHER_IMAGE_START")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageStart {
                get {
                    if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The field ID used here is the one cached by whichever accessor of this
                    // property ran first.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Wraps EXIF_TAG_OWNER_NAME. Setting it changes the object seen by all later readers,
            /// both managed and Java.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_OWNER_NAME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOwnerName {
                get {
                    if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Wraps EXIF_TAG_PAGE_NAME. Reads and writes go straight to the Java field, with no
            /// managed copy of the value kept in between.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_PAGE_NAME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageName {
                get {
                    if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Wraps EXIF_TAG_PAGE_NUMBER, following the same lookup, read and release order as the
            /// properties above.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_PAGE_NUMBER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageNumber {
                get {
                    if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId);
            			// The local reference is owned by the wrapping logic from this point, so
            			// it must not be deleted here as well.
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Wraps EXIF_TAG_PHOTOMETRIC_INTERPRETATION. Its getter and setter both depend on the
            /// cache check in front of them for a valid ID.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_PHOTOMETRIC_INTERPRETATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotometricInterpretation {
                get {
                    if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Wraps EXIF_TAG_PHOTOSHOP_SETTINGS through the shared class_ref handle, so it reads
            /// and writes the same Java class as every other property here.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_PHOTOSHOP_SETTINGS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotoshopSettings {
                get {
                    if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Wraps EXIF_TAG_PIXEL_FORMAT. The lookup string and descriptor must stay identical in
            /// the getter and the setter, because either one may be the accessor that fills the
            /// cache.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_PIXEL_FORMAT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelFormat {
                get {
                    if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Wraps EXIF_TAG_PIXEL_INTENSITY_RANGE, with the same lazy ID lookup and the same
            /// handle ownership as the properties above.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_PIXEL_INTENSITY_RANGE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelIntensityRange {
                get {
                    if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Wraps EXIF_TAG_PIXEL_SCALE. A write stores the reference and then frees the
            /// temporary handle, and a read wraps the reference and hands ownership over.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_PIXEL_SCALE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelScale {
                get {
                    if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Wraps EXIF_TAG_PLANAR_CONFIGURATION, the last of the seventeen properties, each of
            /// which keeps its own cached field ID.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_PLANAR_CONFIGURATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPlanarConfiguration {
                get {
                    if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
            			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId);
            			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId, native_value);
                    // The final release matches the handle made two lines up, so every set leaves
                    // as many local references as it started with.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
