/*
 * Wraps a Java DataParserStub object so managed code can create it, read its channel count and
 * call its RGB routine through JNI. A managed subclass can also override those members, so calls
 * from Java land back in C#. Each outgoing member looks up a JNI method ID against class_ref the
 * first time and caches it. It then makes a virtual or a non-virtual call, depending on whether
 * the runtime type is exactly this class. Calls from Java arrive through the static n_ functions,
 * whose delegates are built once by the handler methods named in the Register attributes; each
 * finds the managed peer before forwarding.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Psd.Dataparsers {
    [global::Android.Runtime.Register ("org/apache/sanselan/formats/psd/dataparsers/DataParserStub", DoNotGenerateAcw=true)]
    public class DataParserStub : global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser {

        /// <summary>
        /// Global class reference that JNIEnv.FindClass fills in on first use and reuses
        /// afterwards; it is shared by every instance.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Declared new so that, inside this class, class_ref names this Java class rather than the
        /// base binding's.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/apache/sanselan/formats/psd/dataparsers/DataParserStub", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the boundary between calling Java virtually and
        /// calling this class's Java implementation non-virtually.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DataParserStub); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over that
        /// reference and later releases it.
        /// </summary>
        protected DataParserStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        /// <summary>
        /// Holds the method ID of the no-argument Java constructor after its first lookup.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public DataParserStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the peer already exists, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs a Java object of its own registered type, so the instance
            // is built from GetType() and the "()V" signature instead of the cached ID.
            if (GetType () != typeof (DataParserStub)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Creation is split in two so that SetHandle binds this wrapper to the new object
            // before the Java constructor body runs, and any callback made during construction can
            // find the managed peer; TransferLocalRef gives the local reference to the wrapper to
            // manage.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        static Delegate cb_getBasicChannelsCount;
        /// <summary>
        /// Builds the JNI-callable delegate for n_GetBasicChannelsCount once and reuses it; the
        /// Register attribute on the getter names this method so the runtime can bind Java's
        /// getBasicChannelsCount to it.
        /// </summary>
        static Delegate GetGetBasicChannelsCountHandler ()
        {
            if (cb_getBasicChannelsCount == null)
                cb_getBasicChannelsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBasicChannelsCount);
            return cb_getBasicChannelsCount;
        }

        static int n_GetBasicChannelsCount (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the calling Java frame; the existing
            // managed peer is returned, so a subclass override of BasicChannelsCount answers the
            // Java call.
            DataParserStub __this = global::Java.Lang.Object.GetObject<DataParserStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BasicChannelsCount;
        }
        
        static IntPtr id_getBasicChannelsCount;
        public override int BasicChannelsCount {
            [Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
            get {
                if (id_getBasicChannelsCount == IntPtr.Zero)
                    id_getBasicChannelsCount = JNIEnv.GetMethodID (class_ref, "getBasicChannelsCount", "()I");
                // For exactly this type, a virtual call lets Java dispatch to any override. For a
                // managed subclass, the call goes non-virtually to ThresholdClass, so a C#
                // override calling base reaches the Java body instead of looping back through
                // n_GetBasicChannelsCount.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getBasicChannelsCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBasicChannelsCount", "()I"));
            }
        }

        static Delegate cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
        static Delegate GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler ()
        {
            if (cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == null)
                cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int>) n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_);
            return cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
        }

        /// <summary>
        /// Entry point from Java for getRGB: the arguments arrive as raw JNI references and ints,
        /// are turned into managed values, and the result goes back as a plain int.
        /// </summary>
        static int n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            DataParserStub __this = global::Java.Lang.Object.GetObject<DataParserStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The three-level Java int array is copied into a new managed int[][][]; changes made
            // by the override touch only this copy until it is written back.
            int[][][] p0 = (int[][][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
            global::Org.Apache.Sanselan.Formats.Psd.ImageContents p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.ImageContents> (native_p3, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetRGB (p0, p1, p2, p3);
            // Writes the managed array back into the Java array so Java sees what GetRGB stored;
            // skipped when p0 is null.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }

        static IntPtr id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
        [Register ("getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler")]
        protected override int GetRGB (int[][][] p0, int p1, int p2, global::Org.Apache.Sanselan.Formats.Psd.ImageContents p3)
        {
            if (id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == IntPtr.Zero)
                id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNIEnv.GetMethodID (class_ref, "getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I");
            // Builds a Java copy of the managed array to pass as the first argument, while p1, p2
            // and p3 are passed as JValues.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            int __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallIntMethod  (Handle, id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
            else
                __ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
            // After the call, Java's changes to the array are copied back into p0 and the
            // temporary local reference is released; with a null p0 neither step runs.
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
            int __rsval = __ret;
            // Keeps p0 and p3 reachable until the JNI call has returned, so their managed wrappers
            // are not collected mid-call.
            GC.KeepAlive (p0);
            GC.KeepAlive (p3);
            return __rsval;
        }

    }
}
