/*
 * Exposes seventeen Java static fields, each holding a TagInfo object, as managed static
 * properties on TiffReader.InterfaceConsts, running from EXIF_TAG_HEIGHT_RESOLUTION to
 * EXIF_TAG_IMAGE_NUMBER_EXIF_IFD. Every property takes the same two-step JNI path. First it
 * resolves a field ID against class_ref and keeps it in its own jfieldId field. Then it reads or
 * writes the static field through that ID. Reads hand the returned local reference to a managed
 * TagInfo wrapper, while writes make a temporary local reference for the value, store it and
 * release it. The properties share only class_ref and their own cached IDs, so they can be used in
 * any order.
 */
using System;
using Java.IO;
using Android.Runtime;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    public partial class TiffReader : BinaryFileParser
    {
        public static partial class InterfaceConsts {
            
            /// <summary>
            /// The Register name matches the field name passed to GetStaticFieldID below. The
            /// attribute ties this managed property to that static field of the class behind
            /// class_ref.
            /// </summary>
            [Register ("EXIF_TAG_HEIGHT_RESOLUTION")]
            public unsafe static TagInfo ExifTagHeightResolution {
                get {
                    // A zero ID means the lookup has not run yet; after the first call the ID is
                    // kept, so later reads skip the name lookup. If two threads race here, both
                    // resolve the same field, so the second store changes nothing. The signature
                    // string is the JNI type descriptor for TagInfo: an L, the slash-separated
                    // class path, and a closing semicolon.
                    if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField returns a fresh local reference to whatever object the
                    // Java field holds at this moment.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId);
                    // TransferLocalRef hands ownership of __ret to the wrapper, so the getter must
                    // not delete it itself. Calling DeleteLocalRef on __ret as well would leave
                    // the wrapper holding a released handle.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                // The setter repeats the ID check because a write can be the first access to this
                // property. Getter and setter share EXIF_TAG_HEIGHT_RESOLUTION_jfieldId, so
                // whichever runs first performs the lookup for both.
                set {
                    if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle yields a local reference that this setter owns, unlike the
                    // getter's handle, which went to the wrapper.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    // After this call the Java static field holds its own reference to the object,
                    // so the local handle is no longer needed to keep it alive.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId, __ptr);
                    // Local references last until the native frame returns. Deleting here keeps
                    // repeated writes from filling the local reference table. The deletion must
                    // follow SetStaticField, since the handle is still in use until the store
                    // completes.
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// The Register name, both lookup strings and the EXIF_TAG_HOST_COMPUTER_jfieldId field
            /// must all agree. If this ID field were filled from another property's name string,
            /// this property would silently read and write that other Java field.
            /// </summary>
            [Register ("EXIF_TAG_HOST_COMPUTER")]
            public unsafe static TagInfo ExifTagHostComputer {
                get {
                    // Trace of two reads: on the first, the ID is zero, GetStaticFieldID runs and
                    // its result is stored. On the second, the ID is non-zero, so control goes
                    // straight to GetStaticObjectField.
                    if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Each get crosses into Java and reads the current field value. No managed
                    // copy is cached, so a value written through the setter, or by Java code,
                    // shows up on the next read.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Here __ptr stays owned by this code rather than a wrapper. That is why the
                    // setter ends with DeleteLocalRef while the getter has no matching call.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// The descriptor names TagInfo for every property in this class. If the Java field had
            /// another type, the lookup would fail even with a correct name.
            /// </summary>
            [Register ("EXIF_TAG_ICC_PROFILE")]
            public unsafe static TagInfo ExifTagIccProfile {
                get {
                    if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The result is read through the cached EXIF_TAG_ICC_PROFILE_jfieldId. That ID
                    // stays valid while the class behind class_ref stays loaded.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value passed to the setter is converted to a JNI handle before
                    // SetStaticField, because JNI calls accept handles rather than managed
                    // objects.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Same getter and setter pair as above, bound to EXIF_TAG_IMAGE_BYTE_COUNT; only the
            /// name string and its ID field differ.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_BYTE_COUNT")]
            public unsafe static TagInfo ExifTagImageByteCount {
                get {
                    // The check-then-assign here is not locked. Correctness rests on every lookup
                    // for this name producing an ID for the same field, not on the lookup running
                    // exactly once.
                    if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId);
                    // The generic argument fixes the managed type of the returned wrapper as
                    // TagInfo, matching the descriptor used in the lookup.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId, __ptr);
                    // Without this delete, a loop that calls the setter many times inside one
                    // native frame would leave one live local reference per call.
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_COLOR_INDICATOR; the pattern and ownership rules are the same
            /// as for the properties above.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_COLOR_INDICATOR")]
            public unsafe static TagInfo ExifTagImageColorIndicator {
                get {
                    if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Only the ID field and name change from one property to the next. class_ref
                    // is the same for all of them, so every field here is looked up on one Java
                    // class.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle is created on each write, even when the same value is assigned
                    // twice in a row.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_COLOR_VALUE, which is a separate Java field from
            /// EXIF_TAG_IMAGE_COLOR_INDICATOR with its own cached ID.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_COLOR_VALUE")]
            public unsafe static TagInfo ExifTagImageColorValue {
                get {
                    if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reading returns whatever the Java side currently holds, including a value
                    // replaced since the previous read.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_DATA_DISCARD through its own cached ID,
            /// EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_DATA_DISCARD")]
            public unsafe static TagInfo ExifTagImageDataDiscard {
                get {
                    if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId);
                    // Ownership of the local reference passes to the returned object here, as in
                    // every other getter of this class.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_DEPTH, following the same lookup, read and write steps.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_DEPTH")]
            public unsafe static TagInfo ExifTagImageDepth {
                get {
                    if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    // The write goes to the static field, so it is visible through every later
                    // read of ExifTagImageDepth, whether from managed or Java code.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_DESCRIPTION; its name string appears in the attribute and in
            /// both lookups, and all three must stay identical.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_DESCRIPTION")]
            public unsafe static TagInfo ExifTagImageDescription {
                get {
                    if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// ExifTagImageHeight and the next property, ExifTagImageHeightIfd0, are two distinct
            /// Java fields with separate ID fields. Editing one does not affect the other.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_HEIGHT")]
            public unsafe static TagInfo ExifTagImageHeight {
                get {
                    // The first access to ExifTagImageHeight pays for the lookup, whether that
                    // access is a get or a set.
                    if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_HEIGHT_IFD0; the suffix is part of the Java field name and must
            /// be kept exactly in every string.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_HEIGHT_IFD0")]
            public unsafe static TagInfo ExifTagImageHeightIfd0 {
                get {
                    if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId, __ptr);
                    // The delete again follows the store, matching the order used by every setter
                    // here.
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_HISTORY, distinct from the EXIF_TAG_IMAGE_HISTORY_EXIF_IFD
            /// field bound just below.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_HISTORY")]
            public unsafe static TagInfo ExifTagImageHistory {
                get {
                    if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_HISTORY_EXIF_IFD with its own cached ID. Assigning it leaves
            /// ExifTagImageHistory unchanged.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD")]
            public unsafe static TagInfo ExifTagImageHistoryExifIfd {
                get {
                    if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_ID; the usual lazy lookup, wrapped read and released write
            /// apply.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_ID")]
            public unsafe static TagInfo ExifTagImageId {
                get {
                    if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_LAYER through EXIF_TAG_IMAGE_LAYER_jfieldId.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_LAYER")]
            public unsafe static TagInfo ExifTagImageLayer {
                get {
                    if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_NUMBER, separate from the EXIF_TAG_IMAGE_NUMBER_EXIF_IFD field
            /// that follows.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_NUMBER")]
            public unsafe static TagInfo ExifTagImageNumber {
                get {
                    if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
            
            /// <summary>
            /// Binds EXIF_TAG_IMAGE_NUMBER_EXIF_IFD, the last property here. It keeps the same ID
            /// caching and reference ownership as the others.
            /// </summary>
            [Register ("EXIF_TAG_IMAGE_NUMBER_EXIF_IFD")]
            public unsafe static TagInfo ExifTagImageNumberExifIfd {
                get {
                    if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                } 
                set {
                    if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId, __ptr);
                    // Releasing __ptr here means no local reference from any setter in this class
                    // outlives its call.
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        }
    }

}
