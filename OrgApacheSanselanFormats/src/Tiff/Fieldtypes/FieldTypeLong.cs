/*
 * Exposes a Java field-type class whose Java constructor takes an int and a string. The
 * constructor turns the string into a Java string and builds or adopts the Java peer, then
 * releases that string reference on every path that creates an object. GetSimpleValue and
 * WriteData forward to Java through method IDs that are cached once per class. Java calls on
 * managed subclasses come back in through the static n_ callbacks, whose delegates are built on
 * first use. The class handle, the IDs and the delegates are shared by all instances.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{

    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeLong']"
    [global::Android.Runtime.Register("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong", DoNotGenerateAcw = true)]
    public class FieldTypeLong : global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType
    {
        /// <summary>
        /// Class handle that FindClass caches through its ref argument; it hides the base class's
        /// cache, so each wrapper type keeps its own.
        /// </summary>
        internal static new System.IntPtr java_class_handle;
        internal static new System.IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong", ref java_class_handle);
            }
        }

        /// <summary>
        /// The call paths below use these to pick between virtual dispatch and a nonvirtual call to
        /// this Java class.
        /// </summary>
        protected override System.IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(FieldTypeLong); }
        }

        /// <summary>
        /// Adopts an existing Java object instead of creating one; transfer sets who owns the given
        /// reference.
        /// </summary>
        protected FieldTypeLong(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        /// <summary>
        /// JNI ID of the (int, String) Java constructor, resolved once on the exact-type path.
        /// </summary>
        static IntPtr id_ctor_ILjava_lang_String_;
        static Delegate cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
        static IntPtr id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeLong']/constructor[@name='FieldTypeLong' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe FieldTypeLong(int p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when Java created the object first, so construction
            // stops before making another Java object.
            if (Handle != IntPtr.Zero)
                return;

            // A Java string local reference made from p1; both creation paths pass it to Java and
            // then delete it.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            const string __id = "(ILjava/lang/String;)V";

            // A managed subclass is created as its own generated Java type, so Java calls on it
            // can reach managed overrides.
            if (GetType () != typeof (FieldTypeLong)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), __id, new JValue (p0), new JValue (native_p1)),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (native_p1));
                // Deleting the string reference after construction keeps it from holding a local
                // reference slot until the native frame ends.
                JNIEnv.DeleteLocalRef (native_p1);
                return;
            }

            // Exact-type path: the constructor ID is resolved once and shared by later instances.
            if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
                id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, new JValue (p0), new JValue (native_p1)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// GetSimpleValue's Register attribute names this handler; it caches the delegate, so
        /// repeated registration reuses one object.
        /// </summary>
        private static Delegate GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler()
        {
            if (cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
                cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_);
            return cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
        }

        /// <summary>
        /// Java-to-managed entry for getSimpleValue; both handles are wrapped with DoNotTransfer
        /// because Java keeps ownership.
        /// </summary>
        private static IntPtr n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Runs the managed GetSimpleValue, which may be an override, and returns the result to
            // Java as a local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetSimpleValue(p0));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeLong']/method[@name='getSimpleValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
        [Register("getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
        public override unsafe global::Java.Lang.Object GetSimpleValue(global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
        {
            // The ID is resolved against this class once and reused on the virtual path.
            if (id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
                id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID(class_ref, "getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;");

            global::Java.Lang.Object __ret;
            // A nonvirtual call on ThresholdClass lets a managed subclass's override call base and
            // reach this Java implementation without recursing through its own override.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_, new JValue(p0)), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;"), new JValue(p0)), JniHandleOwnership.TransferLocalRef);

            // Keeps p0 reachable until Java has used its handle.
            GC.KeepAlive(p0);
            return __ret;
        }

        static Delegate cb_writeData_Ljava_lang_Object_I;
        static IntPtr id_writeData_Ljava_lang_Object_I;

        /// <summary>
        /// Builds the n_WriteData delegate once and returns the cached one afterwards.
        /// </summary>
        private static Delegate GetWriteData_Ljava_lang_Object_IHandler()
        {
            if (cb_writeData_Ljava_lang_Object_I == null)
                cb_writeData_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_WriteData_Ljava_lang_Object_I);
            return cb_writeData_Ljava_lang_Object_I;
        }

        /// <summary>
        /// Java-to-managed entry for writeData; the int argument needs no conversion.
        /// </summary>
        private static IntPtr n_WriteData_Ljava_lang_Object_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is copied into a new Java byte array for the caller.
            IntPtr __ret = JNIEnv.NewArray(__this.WriteData(p0, p1));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldTypeLong']/method[@name='writeData' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
        [Register("writeData", "(Ljava/lang/Object;I)[B", "GetWriteData_Ljava_lang_Object_IHandler")]
        public override unsafe byte[] WriteData(global::Java.Lang.Object p0, int p1)
        {
            if (id_writeData_Ljava_lang_Object_I == IntPtr.Zero)
                id_writeData_Ljava_lang_Object_I = JNIEnv.GetMethodID(class_ref, "writeData", "(Ljava/lang/Object;I)[B");

            byte[] __ret;
            // Same dispatch rule as GetSimpleValue; the Java array result is copied into a managed
            // byte[], and TransferLocalRef frees its local reference.
            if (GetType() == ThresholdType)
                __ret = (byte[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_writeData_Ljava_lang_Object_I, new JValue(p0), new JValue(p1)), JniHandleOwnership.TransferLocalRef, typeof(byte));
            else
                __ret = (byte[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "writeData", "(Ljava/lang/Object;I)[B"), new JValue(p0), new JValue(p1)), JniHandleOwnership.TransferLocalRef, typeof(byte));

            GC.KeepAlive(p0);
            return __ret;
        }

    }
}
