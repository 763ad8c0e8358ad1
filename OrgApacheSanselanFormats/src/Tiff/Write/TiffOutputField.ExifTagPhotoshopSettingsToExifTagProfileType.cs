/*
 * Exposes static Java fields of the bound TiffOutputField class, each holding a TagInfo, as static
 * C# properties that read and write the Java value through JNI on every access. Each getter and
 * setter first makes sure its field's JNI ID is known: it looks the ID up once by field name and
 * type descriptor against TiffOutputField.class_ref, then keeps it in a per-field static slot for
 * later calls. Reads fetch a fresh local reference and hand it to a managed TagInfo wrapper.
 * Writes turn the managed value into a temporary local reference, store it in the Java field and
 * release that reference. Only field IDs are cached on the managed side, never values, so a change
 * made from Java shows up on the next read.
 */
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;
using System;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']"
    public partial class TiffOutputField : global::Java.Lang.Object
    {
        public static partial class InterfaceConsts
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PHOTOSHOP_SETTINGS']"
            [Register("EXIF_TAG_PHOTOSHOP_SETTINGS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotoshopSettings
            {
                // Returns whatever the Java static field holds at this moment, fetched through JNI
                // on each call rather than taken from a managed copy.
                get
                {
                    // The ID slot starts as IntPtr.Zero and is filled on first use. The lookup
                    // needs both the Java field name and its descriptor, where "L...;" names an
                    // object type, here TagInfo. Both must match the Java class exactly or the
                    // lookup fails.
                    if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // JNI returns a local reference to the Java object. It stays valid only until
                    // it is released or the native frame ends, so it goes straight to the wrapper
                    // call below.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId);
                    // TransferLocalRef gives ownership of __ret to GetObject, which releases the
                    // local reference once the wrapper is bound, so this getter must not delete it
                    // again. If the Java field holds null, __ret is zero and the property returns
                    // null.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The property has no managed backing store, so a write replaces the Java static
                // field for every reader in the process, Java code included.
                set
                {
                    // Holds the temporary local reference created from value; it is owned by this
                    // setter alone.
                    IntPtr __dummy;
                    // The setter resolves into the same slot as the getter, so whichever accessor
                    // runs first fills it and the other reuses it.
                    if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Produces a new local JNI reference to the Java object behind the managed
                    // wrapper. A null value gives a zero handle, which stores Java null in the
                    // field.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    // After this store the JVM keeps its own strong reference from the static
                    // field, so the local handle is no longer needed.
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId, __dummy);
                    // Must come after SetStaticField, because the handle is invalid once deleted.
                    // Releasing it here keeps the JNI local reference table from filling when the
                    // setter runs many times within one native frame.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PIXEL_FORMAT']"
            [Register("EXIF_TAG_PIXEL_FORMAT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelFormat
            {
                // Same read path as ExifTagPhotoshopSettings, but with its own ID slot, so
                // resolving one property's ID never fills another's.
                get
                {
                    // The lazy lookup takes no lock: two threads may both see IntPtr.Zero and both
                    // resolve. JNI gives the same ID for the same field of a loaded class, so the
                    // later write stores an equal value.
                    if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The ID is only meaningful together with the class it was resolved on, which
                    // is why class_ref is passed again here.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId);
                    // The wrapper takes over the local reference; a null field comes back as a
                    // null TagInfo.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    // Resolving here as well lets a write succeed even when no read has happened
                    // yet.
                    if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId, __dummy);
                    // Pairs with the ToLocalJniHandle call two steps earlier; each local reference
                    // created by this setter is deleted once.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PIXEL_INTENSITY_RANGE']"
            [Register("EXIF_TAG_PIXEL_INTENSITY_RANGE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelIntensityRange
            {
                // Reads EXIF_TAG_PIXEL_INTENSITY_RANGE fresh on every call; nothing except the
                // field ID is memoized.
                get
                {
                    // The descriptor string fixes the field's declared Java type. Reading through
                    // it with a TagInfo wrapper is only sound because the descriptor names
                    // TagInfo.
                    if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId);
                    // GetObject binds the returned handle to a TagInfo wrapper and releases the
                    // local reference afterwards, as TransferLocalRef requires.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // value is converted here. A managed object whose Java type is not TagInfo
                    // would not fit the field's declared type, which JNI does not check on store.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId, __dummy);
                    // Deleting a zero handle from a null value is harmless.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PIXEL_SCALE']"
            [Register("EXIF_TAG_PIXEL_SCALE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelScale
            {
                // Example: reading ExifTagPixelScale twice does one field-ID lookup on the first
                // read, then one GetStaticObjectField call per read, two in total.
                get
                {
                    // Once the slot is non-zero, this test is the only cost of resolution on later
                    // calls.
                    if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId);
                    // The result is a managed view of the Java object, not a detached snapshot of
                    // its data.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The new handle refers to the same Java object that value wraps, so the field
                    // and the caller share one instance.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId, __dummy);
                    // Without this delete, each call would leave one live local reference until
                    // the enclosing native frame returns.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PLANAR_CONFIGURATION']"
            [Register("EXIF_TAG_PLANAR_CONFIGURATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPlanarConfiguration
            {
                // Follows the same lazy-ID, fetch, wrap sequence; only the field name differs.
                get
                {
                    // The name passed here must stay identical to the Java field name
                    // EXIF_TAG_PLANAR_CONFIGURATION. The Register attribute above carries the same
                    // string.
                    if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId);
                    // Ownership of the local reference ends here, with the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local handle lives only until the delete two steps below.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId, __dummy);
                    // Releases this call's local reference; the value now lives in the Java field.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PREDICTOR']"
            [Register("EXIF_TAG_PREDICTOR")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPredictor
            {
                // Getter for EXIF_TAG_PREDICTOR; every read crosses into the JVM.
                get
                {
                    // The first access from either accessor pays for the by-name lookup; later
                    // accesses reuse the stored ID.
                    if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PREDICTOR_jfieldId);
                    // A zero __ret, meaning the Java field is null, gives a null result rather
                    // than a wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Creates the handle the JNI store below expects; managed objects cannot be
                    // passed to SetStaticField directly.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PREDICTOR_jfieldId, __dummy);
                    // Must follow the store, never precede it.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0']"
            [Register("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthIfd0
            {
                // Reads EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0, keyed by its own ID slot.
                get
                {
                    // Field IDs stay valid while the class remains loaded, so one lookup serves
                    // all later calls.
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId);
                    // The wrapper takes ownership of __ret through TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // This reference must be released by this setter; nothing else owns it.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId, __dummy);
                    // Frees the temporary handle once the Java field holds the value.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES']"
            [Register("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthMakerNotes
            {
                // Same access pattern, for EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES.
                get
                {
                    // The name and descriptor must match the Java declaration exactly for the
                    // lookup to succeed.
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId);
                    // Each read goes through GetObject with a freshly fetched reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A null value becomes a zero handle and clears the Java field.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId, __dummy);
                    // Local reference cleanup pairs with the ToLocalJniHandle call above.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1']"
            [Register("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthSubIfd1
            {
                // Getter for EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1; nothing but the ID is cached.
                get
                {
                    // This ID slot is shared by this property's getter and setter only.
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId);
                    // The local reference returned by JNI is released by GetObject, not by this
                    // method.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converts the wrapper to a JNI handle owned by this call.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId, __dummy);
                    // Keeps the local reference count flat across repeated writes.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PREVIEW_IMAGE_START_IFD0']"
            [Register("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartIfd0
            {
                // Reads EXIF_TAG_PREVIEW_IMAGE_START_IFD0 through JNI on each access.
                get
                {
                    // The race described for ExifTagPixelFormat applies here too and ends with the
                    // same ID.
                    if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId);
                    // A null Java value gives null here.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle must stay alive until SetStaticField has run.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId, __dummy);
                    // Released right after the store.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES']"
            [Register("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartMakerNotes
            {
                // Same sequence, for EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES.
                get
                {
                    // Resolves the ID on first use against TiffOutputField.class_ref.
                    if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId);
                    // Wraps the fetched reference and hands over ownership.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Produces the handle that is stored in the Java field below.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId, __dummy);
                    // Deletes the temporary local reference.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1']"
            [Register("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartSubIfd1
            {
                // Getter for EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1.
                get
                {
                    // Lookup happens once per ID slot, then is skipped.
                    if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId);
                    // Returns a wrapper bound to the current Java object, or null.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local handle is valid only inside this setter.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId, __dummy);
                    // Must follow the store, so the handle is still valid when the JVM copies it.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PRIMARY_CHROMATICITIES']"
            [Register("EXIF_TAG_PRIMARY_CHROMATICITIES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrimaryChromaticities
            {
                // Reads EXIF_TAG_PRIMARY_CHROMATICITIES fresh each call.
                get
                {
                    // Both accessors of this property share this slot.
                    if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
                    // Ownership of __ret moves to GetObject.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // value is turned into a JNI local reference for the store.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId, __dummy);
                    // Frees the local reference; the field keeps its own.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PRINT_IM']"
            [Register("EXIF_TAG_PRINT_IM")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrintIm
            {
                // Getter for EXIF_TAG_PRINT_IM, following the same lazy-ID read path.
                get
                {
                    // Resolved once, then reused.
                    if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PRINT_IM_jfieldId);
                    // Null field, null result; otherwise a TagInfo wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle created here is owned and deleted by this setter.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PRINT_IM_jfieldId, __dummy);
                    // Keeps the local reference table from growing across writes.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PROCESSING_SOFTWARE']"
            [Register("EXIF_TAG_PROCESSING_SOFTWARE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProcessingSoftware
            {
                // Reads EXIF_TAG_PROCESSING_SOFTWARE through JNI on each access.
                get
                {
                    // Lazy lookup of the field ID, as in the properties above.
                    if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId);
                    // The wrapper takes the local reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converts the managed value for the JNI store.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId, __dummy);
                    // Releases the temporary local reference.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_PROFILE_TYPE']"
            [Register("EXIF_TAG_PROFILE_TYPE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProfileType
            {
                // Getter for EXIF_TAG_PROFILE_TYPE, the same pattern as the properties above.
                get
                {
                    // The ID slot is filled on the first access from either accessor.
                    if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId);
                    // GetObject binds and releases the fetched reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr __dummy;
                    if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID(TiffOutputField.class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A null value stores Java null in the field.
                    __dummy = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(TiffOutputField.class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId, __dummy);
                    // Deletes the local handle after the Java field has taken the value.
                    JNIEnv.DeleteLocalRef(__dummy);
                }
            }
        }
    }
}
