/*
 * Binds the abstract Java DataReader, which holds a DataParser in its dataParser field, exposes a
 * dump operation and declares byte-order constants. The DataParser property reads and writes that
 * Java field directly through a cached field ID, so Java code sees changes at once. Dump calls
 * Java virtually or non-virtually. Java calls to dump come back through n_Dump, so a managed
 * subclass can override it.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Psd.Datareaders {
    [global::Android.Runtime.Register ("org/apache/sanselan/formats/psd/datareaders/DataReader", DoNotGenerateAcw=true)]
    public abstract class DataReader : global::Java.Lang.Object {

        static IntPtr dataParser_jfieldId;
        [Register ("dataParser")]
        protected global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser DataParser {
            get {
                if (dataParser_jfieldId == IntPtr.Zero)
                    dataParser_jfieldId = JNIEnv.GetFieldID (class_ref, "dataParser", "Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, dataParser_jfieldId);
                // GetObjectField returns a new local reference; TransferLocalRef lets GetObject
                // take it over and release it while returning the parser's managed peer.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (dataParser_jfieldId == IntPtr.Zero)
                    dataParser_jfieldId = JNIEnv.GetFieldID (class_ref, "dataParser", "Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;");
                // A temporary local reference to the value is made, stored in the field and
                // deleted right after, since the field itself keeps the Java object reachable.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, dataParser_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        internal static IntPtr java_class_handle;
        /// <summary>
        /// Declared new so this class resolves its own Java class, cached in java_class_handle on
        /// first use.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/apache/sanselan/formats/psd/datareaders/DataReader", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DataReader); }
        }

        /// <summary>
        /// Wraps an existing Java reference; DataReaderInvoker reaches this constructor through its
        /// base call.
        /// </summary>
        protected DataReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_;
        [Register (".ctor", "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V", "")]
        public DataReader (global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass gets a Java object of its own registered type, built from
            // GetType() and the signature, rather than through the cached constructor ID below.
            if (GetType () != typeof (DataReader)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V", new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V", new JValue (p0));
                return;
            }

            if (id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_ == IntPtr.Zero)
                id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/psd/dataparsers/DataParser;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_psd_dataparsers_DataParser_, new JValue (p0));
        }

        static Delegate cb_dump;
        /// <summary>
        /// Creates the n_Dump delegate once so the runtime can bind it to Java's dump, as named in
        /// the Register attribute on Dump.
        /// </summary>
        static Delegate GetDumpHandler ()
        {
            if (cb_dump == null)
                cb_dump = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dump);
            return cb_dump;
        }

        static void n_Dump (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer without taking ownership of the reference and calls Dump on
            // it, so a C# override runs when Java calls dump.
            DataReader __this = global::Java.Lang.Object.GetObject<DataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dump ();
        }
        
        static IntPtr id_dump;
        [Register ("dump", "()V", "GetDumpHandler")]
        public virtual void Dump ()
        {
            if (id_dump == IntPtr.Zero)
                id_dump = JNIEnv.GetMethodID (class_ref, "dump", "()V");
            // When the type equals ThresholdType, a normal virtual Java call is made. A managed
            // subclass calls DataReader's Java dump non-virtually, so base.Dump() from an override
            // does not loop back through n_Dump.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_dump);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "()V"));
        }

        /// <summary>
        /// Java constants kept as C# const values; several names share one value, 77 for one group
        /// and 73 for the other, so a value cannot tell which name within its group was meant.
        /// </summary>
        public static class InterfaceConsts {

            [Register ("BYTE_ORDER_BIG_ENDIAN")]
            public const int ByteOrderBigEndian = (int) 77;

            [Register ("BYTE_ORDER_INTEL")]
            public const int ByteOrderIntel = (int) 73;

            [Register ("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
            public const int ByteOrderLeastSignificantByte = (int) 73;

            [Register ("BYTE_ORDER_LITTLE_ENDIAN")]
            public const int ByteOrderLittleEndian = (int) 73;

            [Register ("BYTE_ORDER_LSB")]
            public const int ByteOrderLsb = (int) 73;

            [Register ("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
            public const int ByteOrderMostSignificantByte = (int) 77;

            [Register ("BYTE_ORDER_MOTOROLA")]
            public const int ByteOrderMotorola = (int) 77;

            [Register ("BYTE_ORDER_MSB")]
            public const int ByteOrderMsb = (int) 77;

            [Register ("BYTE_ORDER_NETWORK")]
            public const int ByteOrderNetwork = (int) 77;
        }

    }
}
