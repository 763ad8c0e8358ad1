/*
 * Exposes a Java binary output stream to managed code as a Java.IO.OutputStream by forwarding
 * every member over JNI to the Java object held in Handle. Each member looks up its Java method ID
 * the first time it runs, keeps it in a static field, and reuses it afterwards. The constructors
 * turn a System.IO.Stream into a temporary Java local reference through OutputStreamAdapter, build
 * the Java object around it, and then release that reference. ByteCount, ByteOrder, SetByteOrder
 * and Write are virtual and have n_ callbacks, so Java code calling them can reach a managed
 * subclass override; the other members call Java directly and cannot be overridden that way.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Common
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']"
    [global::Android.Runtime.RegisterAttribute("org/apache/sanselan/common/BinaryOutputStream", DoNotGenerateAcw=true)]
    public partial class BinaryOutputStream : global::Java.IO.OutputStream
    {
        /// <summary>
        /// Holds the class reference that FindClass resolves; passing it by ref lets the first
        /// lookup fill it so later reads of class_ref reuse it.
        /// </summary>
        static IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/apache/sanselan/common/BinaryOutputStream", ref java_class_handle);
            }
        }

        /// <summary>
        /// Virtual members compare GetType() with ThresholdType: an exact BinaryOutputStream makes
        /// a normal virtual call, while a managed subclass gets a nonvirtual call against
        /// ThresholdClass that runs this Java class's own method.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BinaryOutputStream); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
        /// ownership of javaReference.
        /// </summary>
        protected BinaryOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {}

        [Register (".ctor", "(Ljava/io/OutputStream;)V", "")]
        public BinaryOutputStream (global::System.IO.Stream streamIn) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so nothing is created a
            // second time.
            if (Handle != IntPtr.Zero)
                return;

            // This local reference is only needed while the Java constructor runs and is deleted
            // in the finally block on every path, including when construction throws.
            var local_streamIn = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (streamIn);
            try {

                // For a managed subclass the instance is created from the managed type and a
                // signature string instead of class_ref, so the Java peer matches the subclass
                // rather than the base Java class.
                if (GetType () != typeof (BinaryOutputStream)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/OutputStream;)V", new JValue (local_streamIn)),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/OutputStream;)V", new JValue (local_streamIn));
                    return;
                }

                // Zero means the constructor ID has not been looked up yet; after the first call
                // it stays cached for every later instance.
                if (id_ctor_Ljava_io_OutputStream_ == IntPtr.Zero)
                    id_ctor_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/OutputStream;)V");
                // The handle is set between StartCreateInstance and FinishCreateInstance, so the
                // finishing call works on Handle; TransferLocalRef makes the wrapper take over the
                // new local reference.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_OutputStream_, new JValue (local_streamIn)),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_OutputStream_, new JValue (local_streamIn));
            } finally {
                // GC.KeepAlive keeps the managed stream reachable until this point, since during
                // the Java call only the JNI handle pointed at it.
                JNIEnv.DeleteLocalRef (local_streamIn);
                GC.KeepAlive (streamIn);
            }
        }

        static IntPtr id_ctor_Ljava_io_OutputStream_;

        /// <summary>
        /// Same construction steps as the one-argument constructor, with order passed unchanged to
        /// Java as a JNI int after the stream.
        /// </summary>
        [Register (".ctor", "(Ljava/io/OutputStream;I)V", "")]
        public BinaryOutputStream (global::System.IO.Stream outIn, int order) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var local_outIn = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outIn);
            try {

                // Subclass path: both creation calls receive the stream and order in the same
                // order as the signature "(Ljava/io/OutputStream;I)V".
                if (GetType () != typeof (BinaryOutputStream)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/OutputStream;I)V", new JValue (local_outIn), new JValue (order)),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/OutputStream;I)V", new JValue (local_outIn), new JValue (order));
                    return;
                }

                if (id_ctor_Ljava_io_OutputStream_I == IntPtr.Zero)
                    id_ctor_Ljava_io_OutputStream_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/OutputStream;I)V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_OutputStream_I, new JValue (local_outIn), new JValue (order)),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_OutputStream_I, new JValue (local_outIn), new JValue (order));
            } finally {
                JNIEnv.DeleteLocalRef (local_outIn);
                GC.KeepAlive (outIn);
            }
        }

        static IntPtr id_ctor_Ljava_io_OutputStream_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='getByteCount' and count(parameter)=0]"
        public virtual int ByteCount {
            // Returns the Java int. The type check matters when a subclass overrides ByteCount and
            // calls the base: a virtual call there would reach the Java override, which routes
            // through n_GetByteCount back into the managed override and repeats, so the nonvirtual
            // call runs the base Java method once.
            [Register ("getByteCount", "()I", "GetGetByteCountHandler")]
            get {
                if (id_getByteCount == IntPtr.Zero)
                    id_getByteCount = JNIEnv.GetMethodID (class_ref, "getByteCount", "()I");
                // The nonvirtual branch looks up its method ID on every call instead of caching
                // it.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getByteCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getByteCount", "()I"));
            }
        }
        /// <summary>
        /// Keeps the callback delegate referenced once made, so the same instance is returned every
        /// time the handler is requested.
        /// </summary>
        static Delegate cb_getByteCount;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls the handler named in the Register attribute when it registers native
        /// methods for a managed subclass.
        /// </summary>
        static Delegate GetGetByteCountHandler ()
        {
            if (cb_getByteCount == null)
                cb_getByteCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetByteCount);
            return cb_getByteCount;
        }

        /// <summary>
        /// Entry point when Java calls getByteCount: it finds the managed wrapper for native__this
        /// without taking ownership of the reference, and reading ByteCount then goes to any
        /// managed override.
        /// </summary>
        static int n_GetByteCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Sanselan.Common.BinaryOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ByteCount;
        }
#pragma warning restore 0169

        static IntPtr id_getByteCount;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='getByteOrder' and count(parameter)=0]"
        public virtual int ByteOrder {
            // Same dispatch as ByteCount: exact type calls virtually, a subclass calls this Java
            // class's getByteOrder nonvirtually.
            [Register ("getByteOrder", "()I", "GetGetByteOrderHandler")]
            get {
                if (id_getByteOrder == IntPtr.Zero)
                    id_getByteOrder = JNIEnv.GetMethodID (class_ref, "getByteOrder", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getByteOrder);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getByteOrder", "()I"));
            }
        }
        static Delegate cb_getByteOrder;
#pragma warning disable 0169
        static Delegate GetGetByteOrderHandler ()
        {
            if (cb_getByteOrder == null)
                cb_getByteOrder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetByteOrder);
            return cb_getByteOrder;
        }

        /// <summary>
        /// Java-side entry for getByteOrder; it resolves the wrapper without taking ownership and
        /// returns its ByteOrder, which may be a subclass override.
        /// </summary>
        static int n_GetByteOrder (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Sanselan.Common.BinaryOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ByteOrder;
        }
#pragma warning restore 0169

        static IntPtr id_getByteOrder;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='getDebug' and count(parameter)=0]"
        public bool Debug {
            // Debug is not virtual and has no callbacks, so both accessors call Java directly with
            // no threshold check.
            [Register ("getDebug", "()Z", "GetGetDebugHandler")]
            get {
                if (id_getDebug == IntPtr.Zero)
                    id_getDebug = JNIEnv.GetMethodID (class_ref, "getDebug", "()Z");
                return JNIEnv.CallBooleanMethod  (Handle, id_getDebug);
            }
            [Register ("setDebug", "(Z)V", "GetSetDebug_ZHandler")]
            set {
                if (id_setDebug_Z == IntPtr.Zero)
                    id_setDebug_Z = JNIEnv.GetMethodID (class_ref, "setDebug", "(Z)V");
                // The bool goes to Java as a JNI boolean through JValue; the ID it uses is
                // declared with the other setter fields further down.
                JNIEnv.CallVoidMethod (Handle, id_setDebug_Z, new JValue (value));
            }
        }

        static IntPtr id_getDebug;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='setByteOrder' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setByteOrder", "(I)V", "GetSetByteOrder_IHandler")]
        protected virtual void SetByteOrder (int byteOrder)
        {
            // Only subclasses can call this overload; the single value goes to Java unchanged.
            if (id_setByteOrder_I == IntPtr.Zero)
                id_setByteOrder_I = JNIEnv.GetMethodID (class_ref, "setByteOrder", "(I)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setByteOrder_I, new JValue (byteOrder));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setByteOrder", "(I)V"), new JValue (byteOrder));
        }
        static Delegate cb_setByteOrder_I;
#pragma warning disable 0169
        static Delegate GetSetByteOrder_IHandler ()
        {
            if (cb_setByteOrder_I == null)
                cb_setByteOrder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetByteOrder_I);
            return cb_setByteOrder_I;
        }

        /// <summary>
        /// Java-side entry for setByteOrder(int); it forwards the value to the managed SetByteOrder
        /// so a subclass override runs.
        /// </summary>
        static void n_SetByteOrder_I (IntPtr jnienv, IntPtr native__this, int byteOrder)
        {
            global::Org.Apache.Sanselan.Common.BinaryOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetByteOrder (byteOrder);
        }
#pragma warning restore 0169

        static IntPtr id_setByteOrder_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='setByteOrder' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("setByteOrder", "(II)V", "GetSetByteOrder_IIHandler")]
        protected virtual void SetByteOrder (int byteOrderIn, int byteOrderOut)
        {
            // Two-value overload: byteOrderIn and byteOrderOut go to Java in that order, matching
            // "(II)V".
            if (id_setByteOrder_II == IntPtr.Zero)
                id_setByteOrder_II = JNIEnv.GetMethodID (class_ref, "setByteOrder", "(II)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setByteOrder_II, new JValue (byteOrderIn), new JValue (byteOrderOut));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setByteOrder", "(II)V"), new JValue (byteOrderIn), new JValue (byteOrderOut));
        }
        static Delegate cb_setByteOrder_II;
#pragma warning disable 0169
        static Delegate GetSetByteOrder_IIHandler ()
        {
            if (cb_setByteOrder_II == null)
                cb_setByteOrder_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetByteOrder_II);
            return cb_setByteOrder_II;
        }

        /// <summary>
        /// Java-side entry for setByteOrder(int, int); both values are forwarded unchanged to the
        /// managed overload.
        /// </summary>
        static void n_SetByteOrder_II (IntPtr jnienv, IntPtr native__this, int byteOrderIn, int byteOrderOut)
        {
            global::Org.Apache.Sanselan.Common.BinaryOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetByteOrder (byteOrderIn, byteOrderOut);
        }
#pragma warning restore 0169

        static IntPtr id_setByteOrder_II;
        static IntPtr id_setDebug_Z;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='write2ByteInteger' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("write2ByteInteger", "(I)V", "")]
        public void Write2ByteInteger (int value)
        {
            // Non-virtual with no callback: the Java method does the conversion, and a Java call
            // to write2ByteInteger never reaches managed code.
            if (id_write2ByteInteger_I == IntPtr.Zero)
                id_write2ByteInteger_I = JNIEnv.GetMethodID (class_ref, "write2ByteInteger", "(I)V");
            JNIEnv.CallVoidMethod  (Handle, id_write2ByteInteger_I, new JValue (value));
        }

        static IntPtr id_write2ByteInteger_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='write2Bytes' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("write2Bytes", "(I)V", "")]
        public void Write2Bytes (int n)
        {
            // Forwards n unchanged; any byte layout is decided by the Java method.
            if (id_write2Bytes_I == IntPtr.Zero)
                id_write2Bytes_I = JNIEnv.GetMethodID (class_ref, "write2Bytes", "(I)V");
            JNIEnv.CallVoidMethod  (Handle, id_write2Bytes_I, new JValue (n));
        }

        static IntPtr id_write2Bytes_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='write3Bytes' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("write3Bytes", "(I)V", "")]
        public void Write3Bytes (int n)
        {
            // Forwards n unchanged to the Java write3Bytes method.
            if (id_write3Bytes_I == IntPtr.Zero)
                id_write3Bytes_I = JNIEnv.GetMethodID (class_ref, "write3Bytes", "(I)V");
            JNIEnv.CallVoidMethod  (Handle, id_write3Bytes_I, new JValue (n));
        }

        static IntPtr id_write3Bytes_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='write4ByteInteger' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("write4ByteInteger", "(I)V", "")]
        public void Write4ByteInteger (int value)
        {
            // Forwards value unchanged to the Java write4ByteInteger method.
            if (id_write4ByteInteger_I == IntPtr.Zero)
                id_write4ByteInteger_I = JNIEnv.GetMethodID (class_ref, "write4ByteInteger", "(I)V");
            JNIEnv.CallVoidMethod  (Handle, id_write4ByteInteger_I, new JValue (value));
        }

        static IntPtr id_write4ByteInteger_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='write4Bytes' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("write4Bytes", "(I)V", "")]
        public void Write4Bytes (int n)
        {
            // Forwards n unchanged to the Java write4Bytes method.
            if (id_write4Bytes_I == IntPtr.Zero)
                id_write4Bytes_I = JNIEnv.GetMethodID (class_ref, "write4Bytes", "(I)V");
            JNIEnv.CallVoidMethod  (Handle, id_write4Bytes_I, new JValue (n));
        }

        static IntPtr id_write4Bytes_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("write", "(I)V", "GetWrite_IHandler")]
        public override void Write (int p0)
        {
            // Overrides Java.IO.OutputStream.Write(int) with the same exact-type versus subclass
            // dispatch as the other virtual members.
            if (id_write_I == IntPtr.Zero)
                id_write_I = JNIEnv.GetMethodID (class_ref, "write", "(I)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_write_I, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(I)V"), new JValue (p0));
        }
        static Delegate cb_write_I;
#pragma warning disable 0169
        static Delegate GetWrite_IHandler ()
        {
            if (cb_write_I == null)
                cb_write_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Write_I);
            return cb_write_I;
        }

        /// <summary>
        /// Java-side entry for write(int); it resolves the wrapper and calls Write, so a managed
        /// override handles bytes that Java code writes.
        /// </summary>
        static void n_Write_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Org.Apache.Sanselan.Common.BinaryOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Write (p0);
        }
#pragma warning restore 0169

        static IntPtr id_write_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryOutputStream']/method[@name='writeByteArray' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("writeByteArray", "([B)V", "")]
        public void WriteByteArray (byte[] value)
        {
            if (id_writeByteArray_arrayB == IntPtr.Zero)
                id_writeByteArray_arrayB = JNIEnv.GetMethodID (class_ref, "writeByteArray", "([B)V");
            // The managed array is copied into a new Java array before the call.
            IntPtr native_value = JNIEnv.NewArray (value);
            JNIEnv.CallVoidMethod  (Handle, id_writeByteArray_arrayB, new JValue (native_value));
            // The copy back and the release of the local reference happen only for a non-null
            // array; CopyArray brings any changes the Java method made back into value.
            if (value != null) {
                JNIEnv.CopyArray (native_value, value);
                JNIEnv.DeleteLocalRef (native_value);
                GC.KeepAlive (value);
            }
        }

        static IntPtr id_writeByteArray_arrayB;

        /// <summary>
        /// Several names share one value: 77 for the big-endian, Motorola, MSB,
        /// most-significant-byte and network names, and 73 for the Intel, little-endian, LSB and
        /// least-significant-byte names. A value read back cannot tell which alias was used.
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
