/*
 * Exposes a Java bit-level input stream to managed code as a Java.IO.InputStream by forwarding
 * each member over JNI to the Java object in Handle. It keeps each Java method ID in a static
 * field after the first lookup. The constructor turns a System.IO.Stream into a temporary Java
 * local reference through InputStreamAdapter and releases it once the Java object exists.
 * BytesRead, FlushCache and Read are virtual and have n_ callbacks, so Java calls can reach
 * managed overrides, while ReadBits calls Java directly.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Common
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BitInputStream']"
    [global::Android.Runtime.RegisterAttribute("org/apache/sanselan/common/BitInputStream", DoNotGenerateAcw=true)]
    public partial class BitInputStream : global::Java.IO.InputStream
    {
        /// <summary>
        /// Filled by FindClass on first use so later reads of class_ref reuse the resolved class.
        /// </summary>
        static IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/apache/sanselan/common/BitInputStream", ref java_class_handle);
            }
        }

        /// <summary>
        /// An exact BitInputStream makes virtual calls; a managed subclass calls this Java class's
        /// methods nonvirtually through ThresholdClass, so a base call from an override does not
        /// come back into the override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BitInputStream); }
        }

        protected BitInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {}

        [Register (".ctor", "(Ljava/io/InputStream;)V", "")]
        public BitInputStream (global::System.IO.Stream inStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so construction is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            var local_inStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inStream);
            try {

                // Subclasses are created from their managed type and a signature string, so the
                // Java peer matches the subclass.
                if (GetType () != typeof (BitInputStream)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;)V", new JValue (local_inStream)),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;)V", new JValue (local_inStream));
                    return;
                }

                if (id_ctor_Ljava_io_InputStream_ == IntPtr.Zero)
                    id_ctor_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;)V");
                // The handle is assigned between the two creation calls, and the wrapper takes
                // over the local reference returned by StartCreateInstance.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_, new JValue (local_inStream)),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_, new JValue (local_inStream));
            } finally {
                // Runs on every path: it deletes the adapter's local reference and keeps inStream
                // reachable until the Java constructor has returned.
                JNIEnv.DeleteLocalRef (local_inStream);
                GC.KeepAlive (inStream);
            }
        }

        static IntPtr id_ctor_Ljava_io_InputStream_;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BitInputStream']/method[@name='getBytesRead' and count(parameter)=0]"
        public virtual long BytesRead {
            [Register ("getBytesRead", "()J", "GetGetBytesReadHandler")]
            get {
                // The Java method returns a long (signature "()J"), so CallLongMethod is used; the
                // nonvirtual branch looks up its method ID on every call.
                if (id_getBytesRead == IntPtr.Zero)
                    id_getBytesRead = JNIEnv.GetMethodID (class_ref, "getBytesRead", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getBytesRead);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytesRead", "()J"));
            }
        }
        static Delegate cb_getBytesRead;
#pragma warning disable 0169
        static Delegate GetGetBytesReadHandler ()
        {
            if (cb_getBytesRead == null)
                cb_getBytesRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBytesRead);
            return cb_getBytesRead;
        }

        /// <summary>
        /// Java-side entry for getBytesRead; it resolves the wrapper without taking ownership and
        /// returns its BytesRead, which may be overridden.
        /// </summary>
        static long n_GetBytesRead (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Sanselan.Common.BitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BytesRead;
        }
#pragma warning restore 0169

        static IntPtr id_getBytesRead;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BitInputStream']/method[@name='flushCache' and count(parameter)=0]"
        [Register ("flushCache", "()V", "GetFlushCacheHandler")]
        public virtual void FlushCache ()
        {
            // Has no arguments or result; it uses the same exact-type versus subclass dispatch as
            // the other virtual members.
            if (id_flushCache == IntPtr.Zero)
                id_flushCache = JNIEnv.GetMethodID (class_ref, "flushCache", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_flushCache);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushCache", "()V"));
        }
        static Delegate cb_flushCache;
#pragma warning disable 0169
        static Delegate GetFlushCacheHandler ()
        {
            if (cb_flushCache == null)
                cb_flushCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushCache);
            return cb_flushCache;
        }

        static void n_FlushCache (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Sanselan.Common.BitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FlushCache ();
        }
#pragma warning restore 0169

        static IntPtr id_flushCache;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BitInputStream']/method[@name='read' and count(parameter)=0]"
        [Register ("read", "()I", "GetReadHandler")]
        public override int Read ()
        {
            // Overrides Java.IO.InputStream.Read() and returns the Java int unchanged, so
            // end-of-stream or error values are whatever the Java method reports.
            if (id_read == IntPtr.Zero)
                id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod  (Handle, id_read);
            else
                return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
        }
        static Delegate cb_read;
#pragma warning disable 0169
        static Delegate GetReadHandler ()
        {
            if (cb_read == null)
                cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
            return cb_read;
        }

        /// <summary>
        /// Java-side entry for read(); it forwards to the managed Read so a subclass override
        /// supplies the value.
        /// </summary>
        static int n_Read (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Sanselan.Common.BitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Read ();
        }
#pragma warning restore 0169

        static IntPtr id_read;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BitInputStream']/method[@name='readBits' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("readBits", "(I)I", "")]
        public int ReadBits (int bitcount)
        {
            // Non-virtual with no callback: bitcount goes to Java unchanged, and the bits come
            // back packed into the returned int by the Java method.
            if (id_readBits_I == IntPtr.Zero)
                id_readBits_I = JNIEnv.GetMethodID (class_ref, "readBits", "(I)I");
            return JNIEnv.CallIntMethod  (Handle, id_readBits_I, new JValue (bitcount));
        }

        static IntPtr id_readBits_I;

        /// <summary>
        /// Holds the same names and values as BinaryOutputStream.InterfaceConsts: 77 for the
        /// big-endian group and 73 for the little-endian group, with several aliases sharing each
        /// value.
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
