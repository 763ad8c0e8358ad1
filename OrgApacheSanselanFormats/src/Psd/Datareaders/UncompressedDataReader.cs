/*
 * Wraps the Java UncompressedDataReader, a DataReader subtype, so managed code can create one
 * around a DataParser. Dump and the dataParser field come from the DataReader binding. The
 * constructor keeps an existing handle if one is set; otherwise it creates a Java object, choosing
 * the subclass path or the cached constructor ID by runtime type.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Psd.Datareaders {
    [global::Android.Runtime.Register ("org/apache/sanselan/formats/psd/datareaders/UncompressedDataReader", DoNotGenerateAcw=true)]
    public class UncompressedDataReader : global::Org.Apache.Sanselan.Formats.Psd.Datareaders.DataReader {

        internal static IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/apache/sanselan/formats/psd/datareaders/UncompressedDataReader", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (UncompressedDataReader); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether the wrapper owns the
        /// reference.
        /// </summary>
        protected UncompressedDataReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_;
        [Register (".ctor", "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V", "")]
        public UncompressedDataReader (global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass has its own Java type, so the object is built from GetType() and
            // the signature string rather than the cached ID.
            if (GetType () != typeof (UncompressedDataReader)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V", new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V", new JValue (p0));
                return;
            }

            if (id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_ == IntPtr.Zero)
                id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V");
            // StartCreateInstance and FinishCreateInstance are separate calls, so the handle is
            // set on this wrapper before the Java constructor runs.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_, new JValue (p0));
            // Keeps p0 alive until the Java constructor has used its reference.
            GC.KeepAlive (p0);
        }

    }
}
