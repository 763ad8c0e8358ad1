/*
 * Exposes a Java field-type class to managed code. The constructor creates the Java peer or adopts
 * one that already exists. GetSimpleValue and WriteData forward to the Java methods through cached
 * JNI method IDs. The static handler and n_ method pairs let calls made from Java reach managed
 * overrides. The class handle, method IDs and delegates are static, shared by every instance, and
 * filled in on first use; ThresholdType decides on each call whether the Java method is dispatched
 * virtually or fixed to this class.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{

    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeFloat']"
    [global::Android.Runtime.Register("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeFloat", DoNotGenerateAcw = true)]
    public class FieldTypeFloat : global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType
    {
        /// <summary>
        /// JNIEnv.FindClass fills this through its ref argument, so later reads reuse the handle;
        /// 'new' hides the base class's own cache.
        /// </summary>
        internal static new System.IntPtr java_class_handle;
        /// <summary>
        /// Resolves this Java class on each read, but only the first read does a real lookup
        /// because the result is kept in java_class_handle.
        /// </summary>
        internal static new System.IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeFloat", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the call paths below which Java class and which
        /// managed type this wrapper binds.
        /// </summary>
        protected override System.IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(FieldTypeFloat); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
        /// reference.
        /// </summary>
        protected FieldTypeFloat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        /// <summary>
        /// JNI ID of the no-argument Java constructor, looked up once on the exact-type path.
        /// </summary>
        static IntPtr id_ctor;
        static Delegate cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
        static IntPtr id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeFloat']/constructor[@name='FieldTypeFloat' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe FieldTypeFloat() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java object was created first and this is its
            // managed peer, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs a Java object of its own generated Java type so that Java
            // calls reach its overrides; passing GetType() creates that instead of a plain
            // instance of this class.
            if (GetType() != typeof(FieldTypeFloat))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Exact-type path: the constructor ID is resolved once and reused for later instances.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }


        /// <summary>
        /// Named in GetSimpleValue's Register attribute; the delegate for n_GetSimpleValue is built
        /// once and cached, so the same delegate stays referenced.
        /// </summary>
        private static Delegate GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler()
        {
            if (cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
                cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_);
            return cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
        }

        /// <summary>
        /// Called when Java invokes getSimpleValue on a managed subclass; both handles are wrapped
        /// with DoNotTransfer, since Java still owns them.
        /// </summary>
        private static IntPtr n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeFloat __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeFloat>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Runs the managed GetSimpleValue, which may be an override, and returns the result to
            // Java as a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetSimpleValue(p0));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeFloat']/method[@name='getSimpleValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
        [Register("getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
        public override unsafe global::Java.Lang.Object GetSimpleValue(global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
        {
            if (id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
                id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID(class_ref, "getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;");

            global::Java.Lang.Object __ret;
            // For the exact type this is a normal virtual Java call. Otherwise the call is
            // nonvirtual on ThresholdClass, so a managed override that calls base reaches this
            // class's Java code instead of dispatching back into itself.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_, new JValue(p0)), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;"), new JValue(p0)), JniHandleOwnership.TransferLocalRef);

            // Keeps p0's wrapper alive until the Java call returns, so its handle inside the
            // JValue is not released mid-call.
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Cached delegate and method ID for writeData, filled lazily like the getSimpleValue pair.
        /// </summary>
        static Delegate cb_writeData_Ljava_lang_Object_I;
        static IntPtr id_writeData_Ljava_lang_Object_I;

        private static Delegate GetWriteData_Ljava_lang_Object_IHandler()
        {
            if (cb_writeData_Ljava_lang_Object_I == null)
                cb_writeData_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_WriteData_Ljava_lang_Object_I);
            return cb_writeData_Ljava_lang_Object_I;
        }

        /// <summary>
        /// Java-to-managed entry for writeData; the object argument is wrapped without ownership
        /// and the int passes through unchanged.
        /// </summary>
        private static IntPtr n_WriteData_Ljava_lang_Object_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeFloat __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeFloat>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed byte[] is copied into a new Java byte array, which is what Java
            // receives.
            IntPtr __ret = JNIEnv.NewArray(__this.WriteData(p0, p1));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeFloat']/method[@name='writeData' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
        [Register("writeData", "(Ljava/lang/Object;I)[B", "GetWriteData_Ljava_lang_Object_IHandler")]
        public override unsafe byte[] WriteData(global::Java.Lang.Object p0, int p1)
        {
            if (id_writeData_Ljava_lang_Object_I == IntPtr.Zero)
                id_writeData_Ljava_lang_Object_I = JNIEnv.GetMethodID(class_ref, "writeData", "(Ljava/lang/Object;I)[B");

            byte[] __ret;
            // Same virtual or nonvirtual choice as GetSimpleValue; the returned Java array is
            // copied into a managed byte[], and TransferLocalRef releases its local reference.
            if (GetType() == ThresholdType)
                __ret = (byte[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_writeData_Ljava_lang_Object_I, new JValue(p0), new JValue(p1)), JniHandleOwnership.TransferLocalRef, typeof(byte));
            else
                __ret = (byte[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "writeData", "(Ljava/lang/Object;I)[B"), new JValue(p0), new JValue(p1)), JniHandleOwnership.TransferLocalRef, typeof(byte));

            GC.KeepAlive(p0);
            return __ret;
        }

    }
}
