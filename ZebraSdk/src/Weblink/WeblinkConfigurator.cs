/*
 * Exposes a Java class to .NET by forwarding each member across JNI: constructors create the Java
 * object and keep its handle, and property getters and methods look up a Java method ID and call
 * it on that handle. The static n_ methods are the reverse path, letting Java call into .NET
 * overrides. Method IDs, the class reference and callback delegates live in static fields that
 * start as IntPtr.Zero or null and are filled on first use, so every instance shares them. Each
 * member compares the runtime type with ThresholdType and picks a virtual call when they match,
 * otherwise a nonvirtual call to the Java implementation. The nested WeblinkLocationToSet wraps a
 * Java enum whose two constants are read from static fields.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Weblink
{
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/weblink/WeblinkConfigurator", DoNotGenerateAcw=true)]
    public class WeblinkConfigurator : global::Java.Lang.Object
    {


        /// <summary>
        /// Cache for the class reference; FindClass receives it by ref, so the class lookup only
        /// runs while it is still IntPtr.Zero.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every JNI call in this class that needs the Java class goes through this getter, so the
        /// first use fills java_class_handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/zebra/sdk/weblink/WeblinkConfigurator", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType this tells the base object and the members below which Java
        /// class this wrapper stands for, so that calls from .NET subclasses can be routed to this
        /// class's Java methods.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (WeblinkConfigurator); }
        }

        /// <summary>
        /// Used when a Java object that already exists is wrapped; transfer says whether this
        /// wrapper takes over the reference it is given.
        /// </summary>
        protected WeblinkConfigurator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor method ID for the DiscoveredPrinter overload, looked up on the first direct
        /// construction and reused after that.
        /// </summary>
        static IntPtr id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_;
        // This is because now C# generated constructors always need to include
        // JniHandleOwnership because of NewObject support.
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", "")]
        public unsafe WeblinkConfigurator (global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java side started the construction and .NET is only
            // activating its peer; creating a second Java object here would orphan the first.
            if (Handle != IntPtr.Zero)
                return;

            // One JValue per Java parameter, in the order of the signature string.
            var __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A .NET subclass must get a Java object of the class mapped to that subclass, so
            // creation goes by GetType() and the signature rather than by this class's cached
            // method ID.
            if (GetType () != typeof (WeblinkConfigurator)) {
                // Creation is split into start and finish so that the handle is stored before the
                // Java constructor body runs, and any callback made during construction can then
                // find this wrapper.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", __args);
                return;
            }

            // Reached only when the type is exactly WeblinkConfigurator, so the cached ID always
            // belongs to this class.
            if (id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ == IntPtr.Zero)
                id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_, __args);
            // Keeps the argument's .NET wrapper reachable until the Java call has returned, so its
            // handle cannot be released while JNI is still reading it.
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Method ID for the IConnection overload, which follows the same steps as the
        /// DiscoveredPrinter constructor above.
        /// </summary>
        static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;
        // This is because now C# generated constructors always need to include
        // JniHandleOwnership because of NewObject support.
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
        public unsafe WeblinkConfigurator (global::Zebra.Sdk.Comm.IConnection p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JValue [1];
            // The interface wrapper is passed as its Java handle, which matches the Connection
            // type in the signature.
            __args [0] = new JValue (p0);
            if (GetType () != typeof (WeblinkConfigurator)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;)V", __args);
                return;
            }

            if (id_ctor_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
                id_ctor_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args);
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Delegate that Java calls for getCurrentState on a .NET subclass, created once and then
        /// kept.
        /// </summary>
        static Delegate cb_getCurrentState;
#pragma warning disable 0169
        /// <summary>
        /// The RegisterAttribute on CurrentState names this method, which is how the runtime finds
        /// it when binding the native method; it builds the delegate only on the first request.
        /// </summary>
        static Delegate GetGetCurrentStateHandler ()
        {
            if (cb_getCurrentState == null)
                cb_getCurrentState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentState);
            return cb_getCurrentState;
        }

        /// <summary>
        /// Java keeps ownership of native__this, so the wrapper is looked up with DoNotTransfer.
        /// The result is returned as a fresh local reference that Java receives.
        /// </summary>
        static IntPtr n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Weblink.WeblinkConfigurator __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CurrentState);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getCurrentState, shared by every instance once it has been looked up.
        /// </summary>
        static IntPtr id_getCurrentState;
        public virtual unsafe global::Zebra.Sdk.Weblink.WeblinkConfigurationState CurrentState {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurator']/method[@name='getCurrentState' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute ("getCurrentState", "()Lcom/zebra/sdk/weblink/WeblinkConfigurationState;", "GetGetCurrentStateHandler")]
            get {
                // The ID is cached against class_ref, so it is only used for the virtual call in
                // the branch below.
                if (id_getCurrentState == IntPtr.Zero)
                    id_getCurrentState = JNIEnv.GetMethodID (class_ref, "getCurrentState", "()Lcom/zebra/sdk/weblink/WeblinkConfigurationState;");

                // On an exact match a virtual call lets Java pick the implementation. A subclass
                // instead gets a nonvirtual call, so a .NET override that calls base reaches the
                // Java method and does not dispatch back into itself; that ID is looked up on
                // every call. TransferLocalRef hands the returned local reference to the wrapper.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationState> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentState), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentState", "()Lcom/zebra/sdk/weblink/WeblinkConfigurationState;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getStatus, with the same lazy creation as cb_getCurrentState.
        /// </summary>
        static Delegate cb_getStatus;
#pragma warning disable 0169
        static Delegate GetGetStatusHandler ()
        {
            if (cb_getStatus == null)
                cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
            return cb_getStatus;
        }

        /// <summary>
        /// Same reverse path as n_GetCurrentState, but it reads Status.
        /// </summary>
        static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Weblink.WeblinkConfigurator __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Status);
        }
#pragma warning restore 0169

        static IntPtr id_getStatus;
        public virtual unsafe global::Zebra.Sdk.Weblink.ConfigurationStatus Status {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurator']/method[@name='getStatus' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute ("getStatus", "()Lcom/zebra/sdk/weblink/ConfigurationStatus;", "GetGetStatusHandler")]
            get {
                // Fills the getStatus method ID on first use.
                if (id_getStatus == IntPtr.Zero)
                    id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/zebra/sdk/weblink/ConfigurationStatus;");

                // Same virtual or nonvirtual choice as in CurrentState.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.ConfigurationStatus> (JNIEnv.CallObjectMethod  (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.ConfigurationStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()Lcom/zebra/sdk/weblink/ConfigurationStatus;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_;
#pragma warning disable 0169
        /// <summary>
        /// The Action takes five handles: the JNI environment, the Java this, and one per Java
        /// argument.
        /// </summary>
        static Delegate GetConfigure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_Handler ()
        {
            if (cb_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_ == null)
                cb_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_);
            return cb_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_;
        }

        /// <summary>
        /// Converts each Java argument before calling Configure. The string is copied into a .NET
        /// string, and the two objects are wrapped without taking ownership, because the references
        /// belong to the Java caller.
        /// </summary>
        static void n_Configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Zebra.Sdk.Weblink.WeblinkConfigurator __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Zebra.Sdk.Weblink.WeblinkAddressStrategy p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkAddressStrategy> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater p2 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.Configure (p0, p1, p2);
        }
#pragma warning restore 0169

        static IntPtr id_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurator']/method[@name='configure' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.weblink.WeblinkAddressStrategy'] and parameter[3][@type='com.zebra.sdk.weblink.WeblinkConfigurationStateUpdater']]"
        [global::Android.Runtime.RegisterAttribute ("configure", "(Ljava/lang/String;Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;Lcom/zebra/sdk/weblink/WeblinkConfigurationStateUpdater;)V", "GetConfigure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_Handler")]
        public virtual unsafe void Configure (string p0, global::Zebra.Sdk.Weblink.WeblinkAddressStrategy p1, global::Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater p2)
        {
            if (id_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_ == IntPtr.Zero)
                id_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_ = JNIEnv.GetMethodID (class_ref, "configure", "(Ljava/lang/String;Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;Lcom/zebra/sdk/weblink/WeblinkConfigurationStateUpdater;)V");
            // NewString creates a local reference that must be released, so the try starts
            // immediately after it.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // A virtual call is used only when the type is exactly WeblinkConfigurator, as in
                // the property getters.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configure", "(Ljava/lang/String;Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;Lcom/zebra/sdk/weblink/WeblinkConfigurationStateUpdater;)V"), __args);
            } finally {
                // Runs even when the Java call throws, so the local string reference is released
                // on every exit.
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps the wrapped arguments reachable until the Java call is done with their
                // handles.
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Callback delegate for isValidWeblinkUrl; the Func's bool result is the Java boolean
        /// return value.
        /// </summary>
        static Delegate cb_isValidWeblinkUrl_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetIsValidWeblinkUrl_Ljava_lang_String_Handler ()
        {
            if (cb_isValidWeblinkUrl_Ljava_lang_String_ == null)
                cb_isValidWeblinkUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidWeblinkUrl_Ljava_lang_String_);
            return cb_isValidWeblinkUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string into .NET and returns whatever the possibly overridden
        /// IsValidWeblinkUrl returns.
        /// </summary>
        static bool n_IsValidWeblinkUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Weblink.WeblinkConfigurator __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsValidWeblinkUrl (p0);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_isValidWeblinkUrl_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurator']/method[@name='isValidWeblinkUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("isValidWeblinkUrl", "(Ljava/lang/String;)Z", "GetIsValidWeblinkUrl_Ljava_lang_String_Handler")]
        public virtual unsafe bool IsValidWeblinkUrl (string p0)
        {
            if (id_isValidWeblinkUrl_Ljava_lang_String_ == IntPtr.Zero)
                id_isValidWeblinkUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isValidWeblinkUrl", "(Ljava/lang/String;)Z");
            // The URL becomes a Java string local reference, which the finally below releases.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                bool __ret;
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_isValidWeblinkUrl_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValidWeblinkUrl", "(Ljava/lang/String;)Z"), __args);
                // The finally still runs after this return, so the local reference is freed before
                // the caller sees the result.
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
        /// <summary>
        /// Wraps a nested Java enum; its values come only from the static properties below, since
        /// the only constructor is internal.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/weblink/WeblinkConfigurator$WeblinkLocationToSet", DoNotGenerateAcw=true)]
        public sealed class WeblinkLocationToSet : global::Java.Lang.Enum
        {
            /// <summary>
            /// A cache separate from the outer class's, because this nested class has its own Java
            /// class name.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/zebra/sdk/weblink/WeblinkConfigurator$WeblinkLocationToSet", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (WeblinkLocationToSet); }
            }

            /// <summary>
            /// Wraps an existing Java enum constant; code outside this assembly cannot create new
            /// values.
            /// </summary>
            internal WeblinkLocationToSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
            /// <summary>
            /// Static field ID for SET_LOCATION_1, looked up on the first read.
            /// </summary>
            static IntPtr SET_LOCATION_1_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurator.WeblinkLocationToSet']/field[@name='SET_LOCATION_1']"
            [global::Android.Runtime.RegisterAttribute ("SET_LOCATION_1")]
            public static unsafe global::Zebra.Sdk.Weblink.WeblinkConfigurator.WeblinkLocationToSet SetLocation1 {
                get {
                    if (SET_LOCATION_1_jfieldId == IntPtr.Zero)
                        SET_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_LOCATION_1", "Lcom/zebra/sdk/weblink/WeblinkConfigurator$WeblinkLocationToSet;");
                    // Each read fetches the static field again and wraps the local reference it
                    // returns, handing ownership to the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurator.WeblinkLocationToSet> (JNIEnv.GetStaticObjectField (class_ref, SET_LOCATION_1_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Field ID for SET_LOCATION_2, read the same way as SetLocation1.
            /// </summary>
            static IntPtr SET_LOCATION_2_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurator.WeblinkLocationToSet']/field[@name='SET_LOCATION_2']"
            [global::Android.Runtime.RegisterAttribute ("SET_LOCATION_2")]
            public static unsafe global::Zebra.Sdk.Weblink.WeblinkConfigurator.WeblinkLocationToSet SetLocation2 {
                get {
                    if (SET_LOCATION_2_jfieldId == IntPtr.Zero)
                        SET_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_LOCATION_2", "Lcom/zebra/sdk/weblink/WeblinkConfigurator$WeblinkLocationToSet;");
                    return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurator.WeblinkLocationToSet> (JNIEnv.GetStaticObjectField (class_ref, SET_LOCATION_2_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

        }

    }
}
