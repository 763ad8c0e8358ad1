/*
 * Exposes a series of Java static fields, each holding a TagInfo object, as static C# properties
 * of the nested InterfaceConsts class, accessed through JNI. Every property works the same way. On
 * first use, its getter or setter looks up a JNI field ID by Java field name and type signature on
 * class_ref, then stores it in a per-field static that later calls reuse. The getter reads the
 * current Java object and wraps it, handing the local reference to the wrapper. The setter turns
 * the managed value into a local reference, writes it into the Java field and then deletes that
 * reference. Nothing but the field IDs is kept on the managed side, so each read sees what Java
 * currently holds.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
    public partial class TiffImageParser : global::Org.Apache.Sanselan.ImageParser {

        public static partial class InterfaceConsts {

            /// <summary>
            /// The attribute ties this property to the Java static field EXIF_TAG_SATURATION_2. The
            /// name string here must match the one passed to GetStaticFieldID below, or the binding
            /// and the lookup would point at different fields.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SATURATION_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSaturation2 {
                // Reads the field fresh on every call rather than keeping a managed copy, so a
                // value written by Java code or by the setter below is seen at once.
                get {
                    // IntPtr.Zero marks an ID not yet looked up. The getter and setter share this
                    // one static, so whichever runs first pays for the lookup and the other reuses
                    // it.
                    if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The returned handle is a JNI local reference to the TagInfo object, or zero
                    // when the Java field holds null.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_2_jfieldId);
                    // TransferLocalRef passes ownership of the local reference to GetObject, which
                    // is why the getter has no DeleteLocalRef of its own; freeing it here as well
                    // would release it twice.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Writing replaces the Java static field itself, so Java code and every later read
                // through the getter see the new object.
                set {
                    if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle makes a local reference for the managed wrapper, which
                    // SetStaticField stores. After the call, the Java field holds its own
                    // reference to the object.
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_2_jfieldId, value_jni);
                    // The local reference is needed only for SetStaticField. Deleting it right
                    // away keeps repeated calls within one native frame from filling the thread's
                    // local reference table.
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// The Java name EXIF_TAG_SCENE_CAPTURE_TYPE is used both by this attribute and by the
            /// lookups below, so renaming the C# property does not change which Java field is
            /// reached.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SCENE_CAPTURE_TYPE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneCaptureType {
                get {
                    // On the first call the ID is zero, so GetStaticFieldID fills it in. On the
                    // second call it is nonzero and only the read below runs.
                    if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The lookup used a signature naming the TagInfo class in JNI form, so it only
                    // matches a field declared with exactly that object type.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId);
                    // The generic argument fixes the managed wrapper type. From here on, GetObject
                    // owns the reference it is given.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // value_jni is made for this one call and is not kept anywhere on the managed
                    // side.
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId, value_jni);
                    // Deleting the handle frees only the local reference, not the Java object,
                    // which stays reachable through the static field just written.
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_SCENE_TYPE by name; the getter and setter below share the
            /// EXIF_TAG_SCENE_TYPE_jfieldId cache.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SCENE_TYPE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneType {
                get {
                    // The ID is obtained against class_ref, and the read and write below pass that
                    // same class reference with it.
                    if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId);
                    // No local-reference cleanup follows the return, because ownership moved into
                    // the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value is converted to a handle first because JNI writes take handles,
                    // not managed objects.
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// Maps EXIF_TAG_SECURITY_CLASSIFICATION, which is a different Java field from the
            /// _EXIF_IFD variant bound next, with its own cached ID.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SECURITY_CLASSIFICATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassification {
                get {
                    // Each property keeps a separate ID static, so looking up this field leaves
                    // the IDs of the others zero until they are first used.
                    if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId);
                    // A null Java field yields a zero handle, which GetObject is given unchanged.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle is created, stored and then freed, in that order; deleting it
                    // before SetStaticField would pass a dead reference.
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD is looked up separately from
            /// EXIF_TAG_SECURITY_CLASSIFICATION, even though both names share a prefix.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassificationExifIfd {
                get {
                    if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId);
                    // Each call returns a wrapper for whatever object the Java field holds right
                    // now.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId, value_jni);
                    // Leaving this DeleteLocalRef out would leak one local reference per set until
                    // the native frame ends.
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// The Java field name in this attribute and in the lookups below must stay identical
            /// for EXIF_TAG_SELF_TIMER_MODE.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SELF_TIMER_MODE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSelfTimerMode {
                get {
                    // The lookup runs lazily, so the cost of GetStaticFieldID is paid only when
                    // this property is first touched.
                    if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // SetStaticField writes through the cached ID, so the value lands in the same
                    // field the getter reads.
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_SEMINFO; the odd spelling is kept exactly, because the lookup matches
            /// Java field names character for character.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SEMINFO")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSeminfo {
                get {
                    if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reads the object reference through the ID cached by either accessor.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SEMINFO_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The conversion and the write share one line, but the handle must still be
                    // released on the next line.
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SEMINFO_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_SENSING_METHOD, with a cache distinct from the _EXIF_IFD variant that
            /// follows.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SENSING_METHOD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethod {
                get {
                    if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The read goes to the Java static field on every access, so there is no
                    // managed state to keep in step.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SENSING_METHOD_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Replaces the object held by the Java field; the previous object is no longer
                    // referenced by that field.
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SENSING_METHOD_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// EXIF_TAG_SENSING_METHOD_EXIF_IFD is bound and cached independently of
            /// EXIF_TAG_SENSING_METHOD.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SENSING_METHOD_EXIF_IFD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethodExifIfd {
                get {
                    if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId);
                    // The local reference from the read is handed to the wrapper with ownership,
                    // as in every getter here.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// The attribute and both lookups name EXIF_TAG_SERIAL_NUMBER with the same TagInfo
            /// signature.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SERIAL_NUMBER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSerialNumber {
                get {
                    if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId);
                    // The wrapper type is TagInfo, matching the object type in the field
                    // signature.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId, value_jni);
                    // Frees the temporary handle once the Java field holds the value.
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_SHADOWS, which is a separate field from EXIF_TAG_SHADOW_SCALE below.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SHADOWS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadows {
                get {
                    if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHADOWS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Passes the local handle to SetStaticField while it is still valid.
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHADOWS_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// EXIF_TAG_SHADOW_SCALE has its own ID static, filled on first get or set.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SHADOW_SCALE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadowScale {
                get {
                    if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId);
                    // Ownership of the read reference moves to GetObject, so the getter frees
                    // nothing.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// EXIF_TAG_SHARPNESS_1 and EXIF_TAG_SHARPNESS_2 are two Java fields, each with its own
            /// binding and ID cache.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SHARPNESS_1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness1 {
                get {
                    if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHARPNESS_1_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The write goes to the field named EXIF_TAG_SHARPNESS_1, not to the _2 field
                    // below.
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHARPNESS_1_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_SHARPNESS_2, looked up independently of the _1 field.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SHARPNESS_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness2 {
                get {
                    if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHARPNESS_2_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle is made from the managed value and stored in the _2 field.
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHARPNESS_2_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_SHUTTER_SPEED_VALUE through the same lazy lookup pattern.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SHUTTER_SPEED_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShutterSpeedValue {
                get {
                    if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId);
                    // Returns the current Java object wrapped as TagInfo.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_SITE, with its own cached ID.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SITE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSite {
                get {
                    if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SITE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SITE_jfieldId, value_jni);
                    // Releases the local handle after the write, as every setter here does.
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }

            /// <summary>
            /// EXIF_TAG_SMAX_SAMPLE_VALUE follows the same pattern: lazy ID lookup, a fresh read on
            /// get, and a write followed by release on set.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SMAX_SAMPLE_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmaxSampleValue {
                get {
                    if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Stores the new TagInfo in the Java field through the shared cached ID.
                    IntPtr value_jni = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId, value_jni);
                    JNIEnv.DeleteLocalRef (value_jni);
                }
            }
        }
    }
}
