/*
 * Wraps a Java object of class com/zebra/sdk/printer/internal/FormatUtilLinkOsImpl so managed code
 * can call its four printStoredFormatWithVarGraphics overloads over JNI. Each overload has four
 * parts: a cached Java method ID, a cached delegate, a static n_ entry point that Java calls back
 * into, and a public virtual method. A call goes from the public method, which converts strings
 * and dictionaries into JNI local references, to the Java method, and the references are freed
 * afterwards. When a managed subclass overrides an overload, Java reaches the override through the
 * n_ entry point, and the base method then calls the Java implementation non-virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Zebra.Sdk.Graphics;
using System.Collections.Generic;

namespace Zebra.Sdk.Printer.Internal
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is created for this type, because the Java
    /// class named in the attribute already exists and this class only binds to it.
    /// </summary>
    [global::Android.Runtime.Register("com/zebra/sdk/printer/internal/FormatUtilLinkOsImpl", DoNotGenerateAcw = true)]
    public class FormatUtilLinkOsImpl : global::Java.Lang.Object, global::Zebra.Sdk.Printer.IFormatUtilLinkOs
    {
        /// <summary>
        /// Starts as IntPtr.Zero and is filled in by the first FindClass call, so every later read
        /// of class_ref reuses the class handle instead of looking it up again.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every cached method ID and the constructor lookup read this property, so the Java class
        /// is resolved lazily on first use.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/zebra/sdk/printer/internal/FormatUtilLinkOsImpl", ref java_class_handle);
            }
        }

        /// <summary>
        /// The method bodies compare against this Java class. When the runtime type is a managed
        /// subclass, calls are sent non-virtually to this class's Java implementation.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        /// <summary>
        /// GetType() is compared with this value to choose the dispatch path. Example: for an
        /// instance of FormatUtilLinkOsImpl both are equal and the call is virtual, while for a
        /// subclass MyUtil, GetType() returns MyUtil, which differs, so the non-virtual path is
        /// taken.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof(FormatUtilLinkOsImpl);
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for example when the runtime turns a handle
        /// passed back from Java into a managed peer. The transfer value tells the base class
        /// whether this wrapper takes over the reference.
        /// </summary>
        protected FormatUtilLinkOsImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID of the Java constructor that takes one printer argument. It is filled on the
        /// first direct construction and shared by all instances.
        /// </summary>
        static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
        [global::Android.Runtime.Register(".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", "")]
        public FormatUtilLinkOsImpl(IZebraPrinterLinkOs p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means the Java side is already building this object, so a
            // second Java instance must not be created.
            if (Handle != IntPtr.Zero)
                return;

            unsafe {
                // One JValue slot is enough because the Java constructor takes exactly one
                // argument. Stack allocation avoids a heap array for this short-lived argument
                // list.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // A managed subclass needs its own Java peer class, so the instance is created
                // from the runtime type rather than from the fixed base-class constructor ID.
                if (GetType () != typeof (FormatUtilLinkOsImpl)) {
                    // StartCreateInstance allocates the Java object and hands a local reference to
                    // SetHandle. FinishCreateInstance then runs the constructor with the same
                    // argument, so both calls must happen in this order.
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", __args);
                    return;
                }

                // The constructor ID is looked up once and then reused. The same start-then-finish
                // sequence follows, but it uses the cached ID and class_ref.
                if (id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ == IntPtr.Zero)
                    id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V");
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_, __args);
            }

            // Keeps the printer wrapper reachable until the Java constructor has returned, because
            // only its raw handle was placed in the argument array.
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Both statics are shared by all instances and start empty. The delegate is built on first
        /// request and the method ID on the first managed call.
        /// </summary>
        static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
        static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;

        /// <summary>
        /// The Register attribute on the matching method names this handler. The runtime calls it
        /// to obtain the delegate that Java invokes when a managed subclass overrides the method,
        /// and the delegate is created only once.
        /// </summary>
        static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler()
        {
            if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == null)
                cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_);
            return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
        }

        /// <summary>
        /// Java enters managed code here. jnienv and native__this come first, followed by one raw
        /// handle per Java parameter, which is why the Action has five IntPtr arguments.
        /// </summary>
        static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // Finds the managed peer for the Java receiver. DoNotTransfer leaves the JNI reference
            // owned by the caller, so nothing here must delete it.
            global::Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Each Java Map is wrapped as a managed dictionary over the same handle. The first map
            // has Integer keys and image values, and the second map has Integer keys and string
            // values.
            global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
            // Calls through the virtual method, so a subclass override receives the call with the
            // converted arguments.
            __this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
        }

        /// <summary>
        /// Binds this overload to the Java signature (String, Map, Map) returning void. The third
        /// argument names the handler above.
        /// </summary>
        [global::Android.Runtime.Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler")]
        public unsafe virtual void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2)
        {
            // The Java method ID is resolved on the first call and then reused, keyed by the exact
            // JNI signature string.
            if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
                id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V");
            // Creates new JNI local references for the string and both maps. The finally block
            // must release all of them, because the JNI local reference table holds a limited
            // number of entries.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
            IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
            // The argument order in __args must match the JNI signature exactly: index 0 is the
            // String, index 1 the image map and index 2 the string map.
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                // A virtual call on an instance of exactly this type runs the Java method
                // normally. For a subclass, a virtual call could re-enter the managed override
                // through the n_ entry point, so the call is made non-virtually to the Java class.
                // That path looks up a fresh method ID on each call instead of using the cache.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V"), __args);
            } finally {
                // Runs even when the Java call throws, so the local references created above are
                // always released.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                // The maps were passed to Java only as raw handles, so they are kept reachable
                // until the call and its cleanup have finished.
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Cache pair for the four-argument overload, which adds a trailing String to the two maps.
        /// </summary>
        static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
        static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;

        /// <summary>
        /// Builds a six-IntPtr delegate: the environment, the receiver and four parameter handles.
        /// </summary>
        static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler()
        {
            if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
                cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
            return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
        }

        /// <summary>
        /// Unpacks the same three values as the three-argument callback, plus the trailing string.
        /// </summary>
        static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
            // The fourth handle is read as a string without taking ownership, in the same way as
            // the first.
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.PrintStoredFormatWithVarGraphics (p0, p1, p2, p3);
        }

        /// <summary>
        /// Binds to the Java signature (String, Map, Map, String) returning void. Only the trailing
        /// String separates it from the three-argument overload above.
        /// </summary>
        [global::Android.Runtime.Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
        public unsafe virtual void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3)
        {
            if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
                id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
            IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
            // A second NewString adds a fourth local reference, and the finally block frees it
            // along with the other three.
            IntPtr native_p3 = JNIEnv.NewString (p3);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                __args [3] = new JValue (native_p3);
                // The same dispatch rule applies: a virtual call for an exact instance and a
                // non-virtual call for subclasses, with the descriptor matching the four-argument
                // signature.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V"), __args);
            } finally {
                // Each local reference is deleted whether or not the Java call succeeded.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                JNIEnv.DeleteLocalRef (native_p3);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Cache pair for the two-argument overload, which takes a String and a single map with
        /// Integer keys and string values.
        /// </summary>
        static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
        static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;

        static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler()
        {
            if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_);
            return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
        }

        /// <summary>
        /// Only one map arrives here, and it has string values, so the image map of the overloads
        /// above is not used.
        /// </summary>
        static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            // Sends the call to the two-argument virtual overload, which a subclass may override.
            __this.PrintStoredFormatWithVarGraphics (p0, p1);
        }

        /// <summary>
        /// Binds to the Java signature (String, Map) returning void. With one map, __args needs two
        /// slots.
        /// </summary>
        [global::Android.Runtime.Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler")]
        public unsafe virtual void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
        {
            if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
                id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // This map is wrapped with string values, matching the Java parameter. Passing an
            // image map here would not match this signature.
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                // For a subclass instance, the ThresholdClass branch calls the Java base
                // implementation directly, so the managed override is not invoked a second time.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                // Only the dictionary is kept alive. The string argument is not referenced by any
                // handle after the call.
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cache pair for the overload that takes a String, one string-valued map and a trailing
        /// String.
        /// </summary>
        static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
        static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;

        static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler()
        {
            if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
                cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
            return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads two strings and one map. The order is String, Map, String, as in the registered
        /// signature.
        /// </summary>
        static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
        }

        /// <summary>
        /// Binds to the Java signature (String, Map, String) returning void. It differs from the
        /// first three-argument overload only in the type of its third parameter.
        /// </summary>
        [global::Android.Runtime.Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler")]
        public unsafe virtual void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
        {
            if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
                id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
            // The trailing string becomes the third local reference and goes into __args slot 2.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V"), __args);
            } finally {
                // Releases the three local references created before the try block, in creation
                // order, on both the success and the exception path.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                GC.KeepAlive (p1);
            }
        }

    }
}
