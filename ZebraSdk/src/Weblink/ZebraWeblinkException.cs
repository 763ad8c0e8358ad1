/*
 * Wraps a Java exception class so that .NET code can create it, with either a cause exception or a
 * message string, and handle it as an exception. Each constructor either creates a new Java object
 * through JNI or returns early when a handle already exists.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Weblink
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ZebraWeblinkException']"
    [global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/weblink/ZebraWeblinkException", DoNotGenerateAcw=true)]
    public class ZebraWeblinkException : global::Java.Lang.Exception
    {


        /// <summary>
        /// Cache for this exception's class reference, filled by FindClass on first use.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/zebra/sdk/weblink/ZebraWeblinkException", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the base exception type which Java class this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ZebraWeblinkException); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java exception object that already exists.
        /// </summary>
        protected ZebraWeblinkException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the constructor that takes a cause, cached after the first direct
        /// construction.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_Exception_;
        // This is because now C# generated constructors always need to include
        // JniHandleOwnership because of NewObject support.
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/Exception;)V", "")]
        public unsafe ZebraWeblinkException (global::Java.Lang.Exception p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns without creating a second Java object when the peer already exists.
            if (Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A .NET subclass gets a Java object of its own mapped class, created by type and
            // signature rather than by the cached ID.
            if (GetType () != typeof (ZebraWeblinkException)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Exception;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Exception;)V", __args);
                return;
            }

            if (id_ctor_Ljava_lang_Exception_ == IntPtr.Zero)
                id_ctor_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Exception;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Exception_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Exception_, __args);
        }

        static IntPtr id_ctor_Ljava_lang_String_;
        // This is because now C# generated constructors always need to include
        // JniHandleOwnership because of NewObject support.
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ZebraWeblinkException (string p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The message becomes a Java string local reference, and the finally deletes it on
            // every exit, including the early return in the subclass branch.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () != typeof (ZebraWeblinkException)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                    return;
                }

                // Method ID of the message constructor, kept separate from the cause constructor's
                // ID because the signatures differ.
                if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
