/*
 * Exposes five static Java fields of type TagInfo as managed properties of the nested
 * InterfaceConsts class. It also supplies an invoker that forwards TiffOutputItem's description,
 * length and write members to a Java object. Every accessor takes the same path: look up the JNI
 * field or method ID on first use and cache it in a static, then read, write or call through
 * JNIEnv against class_ref or the instance Handle. Because the IDs are filled lazily, no setup
 * call is needed before the first access.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
    public partial class TiffOutputField : global::Java.Lang.Object {
        public static partial class InterfaceConsts {
            /// <summary>
            /// Reads and writes the Java static field of the same upper-case name; the four
            /// properties after it repeat this pattern, each with its own cached field ID.
            /// </summary>
            [Android.Runtime.RegisterAttribute ("TIFF_TAG_YCBCR_COEFFICIENTS")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
                get {
                    // A zero ID means the field has not been looked up yet. After one lookup by
                    // name and JNI type signature, every later access reuses the ID. The signature
                    // must match the Java field's declared TagInfo type, or the lookup fails.
                    if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId);
                    // TransferLocalRef hands the local reference from GetStaticObjectField over to
                    // the wrapper machinery, which releases it, so repeated reads do not pile up
                    // local references.
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The setter repeats the lazy lookup because it may run before any getter has
                    // cached the ID.
                    if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Creates a temporary local JNI reference to the value's Java object for the
                    // duration of the assignment.
                    IntPtr native_TIFF_TAG_YCBCR_COEFFICIENTS = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId, native_TIFF_TAG_YCBCR_COEFFICIENTS);
                    // The Java static field now holds its own reference, so the temporary local
                    // one is deleted at once; otherwise each assignment would use up a slot in the
                    // thread's local reference table.
                    JNIEnv.DeleteLocalRef (native_TIFF_TAG_YCBCR_COEFFICIENTS);
                }
            }

            /// <summary>
            /// Same get and set pattern, backed by the Java field TIFF_TAG_YCBCR_POSITIONING and
            /// its own cached ID.
            /// </summary>
            [Android.Runtime.RegisterAttribute ("TIFF_TAG_YCBCR_POSITIONING")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
                get {
                    if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
                        TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId);
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
                        TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_TIFF_TAG_YCBCR_POSITIONING = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId, native_TIFF_TAG_YCBCR_POSITIONING);
                    JNIEnv.DeleteLocalRef (native_TIFF_TAG_YCBCR_POSITIONING);
                }
            }

            /// <summary>
            /// Same pattern, backed by TIFF_TAG_YCBCR_SUB_SAMPLING.
            /// </summary>
            [Android.Runtime.RegisterAttribute ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
                get {
                    if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
                        TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
                        TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_TIFF_TAG_YCBCR_SUB_SAMPLING = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId, native_TIFF_TAG_YCBCR_SUB_SAMPLING);
                    JNIEnv.DeleteLocalRef (native_TIFF_TAG_YCBCR_SUB_SAMPLING);
                }
            }

            /// <summary>
            /// Same pattern, backed by TIFF_TAG_YPOSITION.
            /// </summary>
            [Android.Runtime.RegisterAttribute ("TIFF_TAG_YPOSITION")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
                get {
                    if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YPOSITION_jfieldId);
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_TIFF_TAG_YPOSITION = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_YPOSITION_jfieldId, native_TIFF_TAG_YPOSITION);
                    JNIEnv.DeleteLocalRef (native_TIFF_TAG_YPOSITION);
                }
            }

            /// <summary>
            /// Same pattern, backed by TIFF_TAG_YRESOLUTION, the last of the five fields.
            /// </summary>
            [Android.Runtime.RegisterAttribute ("TIFF_TAG_YRESOLUTION")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
                get {
                    if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YRESOLUTION_jfieldId);
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_TIFF_TAG_YRESOLUTION = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_YRESOLUTION_jfieldId, native_TIFF_TAG_YRESOLUTION);
                    JNIEnv.DeleteLocalRef (native_TIFF_TAG_YRESOLUTION);
                }
            }
        }
    }

    /// <summary>
    /// Wraps a Java TiffOutputItem that has no managed subclass, so the managed overrides can be
    /// met by calling the Java implementations. DoNotGenerateAcw stops a Java callable wrapper from
    /// being generated for this type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/tiff/write/TiffOutputItem", DoNotGenerateAcw = true)]
    internal class TiffOutputItemInvoker : TiffOutputItem {
        /// <summary>
        /// These method IDs are static, so one lookup serves every invoker instance for the rest of
        /// the process.
        /// </summary>
        static IntPtr id_getItemDescription;
        static IntPtr id_getItemLength;
        static IntPtr id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_;
        /// <summary>
        /// Built around an existing Java handle; transfer decides whether this wrapper takes over
        /// that reference or copies it.
        /// </summary>
        public TiffOutputItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Returns the invoker's own type as the threshold the Java.Lang.Object base compares
        /// against when it binds calls for this wrapper.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (TiffOutputItemInvoker); }
        }

        public override unsafe string ItemDescription {
            [Register ("getItemDescription", "()Ljava/lang/String;", "GetGetItemDescriptionHandler")]
            get {
                // Resolved once by name and signature "()Ljava/lang/String;" and then reused.
                if (id_getItemDescription == IntPtr.Zero)
                    id_getItemDescription = JNIEnv.GetMethodID (class_ref, "getItemDescription", "()Ljava/lang/String;");
                // CallObjectMethod yields a local reference to a Java string. GetString turns it
                // into a managed string and, because of TransferLocalRef, frees that reference.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getItemDescription), JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe int ItemLength {
            [Register ("getItemLength", "()I", "GetGetItemLengthHandler")]
            get {
                if (id_getItemLength == IntPtr.Zero)
                    id_getItemLength = JNIEnv.GetMethodID (class_ref, "getItemLength", "()I");
                // The Java int is returned as is; this wrapper applies no range check to the
                // length.
                return JNIEnv.CallIntMethod (Handle, id_getItemLength);
            }
        }

        [Register ("writeItem", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "GetWriteItem_Lorg_apache_sanselan_common_BinaryOutputStream_Handler")]
        public override unsafe void WriteItem (global::Org.Apache.Sanselan.Common.BinaryOutputStream p0)
        {
            // The lookup signature must match the Java method taking a BinaryOutputStream and
            // returning void, or no ID is found.
            if (id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_ == IntPtr.Zero)
                id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNIEnv.GetMethodID (class_ref, "writeItem", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V");
            // The stream's Java handle goes in as the single argument.
            JNIEnv.CallVoidMethod (Handle, id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_, new JValue (p0));
            // Keeps the managed stream wrapper reachable until the Java call has returned. Without
            // it, the wrapper could be collected and its handle released while Java still writes
            // to it.
            GC.KeepAlive (p0);
        }

    }
}
