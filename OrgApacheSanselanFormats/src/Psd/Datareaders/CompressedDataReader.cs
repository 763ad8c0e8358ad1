/*
 * Wraps the Java CompressedDataReader, a DataReader subtype, so managed code can create one around
 * a DataParser. Dump and the dataParser field come from the DataReader binding. The constructor
 * keeps an existing handle if one is set. Otherwise it creates a Java object of this class, or of
 * a managed subclass's Java type.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Psd.Datareaders {
    [global::Android.Runtime.Register ("org/apache/sanselan/formats/psd/datareaders/CompressedDataReader", DoNotGenerateAcw=true)]
    public class CompressedDataReader : global::Org.Apache.Sanselan.Formats.Psd.Datareaders.DataReader {

        internal static IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/apache/sanselan/formats/psd/datareaders/CompressedDataReader", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CompressedDataReader); }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one.
        /// </summary>
        protected CompressedDataReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_;
        [Register (".ctor", "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V", "")]
        public CompressedDataReader (global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java type comes from GetType() and the signature string,
            // so the cached method ID below is used only for this exact class.
            if (GetType () != typeof (CompressedDataReader)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V", new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V", new JValue (p0));
                return;
            }

            // The constructor's method ID is looked up once and kept in this class's own static,
            // separate from DataReader's.
            if (id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_ == IntPtr.Zero)
                id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_, new JValue (p0));
            // Keeps p0 reachable until the Java constructor has finished with its handle.
            GC.KeepAlive (p0);
        }

    }
}
