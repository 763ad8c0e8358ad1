// Stand-in for the JNI members of Java.Lang.Object of Mono.Android (stubs/Android): the reference to the
// Java-side instance (Handle), wrapping references in managed peers (GetObject), and the peer members.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Object : IJavaObject
    {
        IntPtr handle;
        bool boundByReference;

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            boundByReference = true;
            SetHandle(handle, transfer);
        }

        /// <summary>
        /// The reference to the Java-side instance. An object made in managed code with the plain
        /// constructor gets a Java-side instance of its own on first use.
        /// </summary>
        public IntPtr Handle {
            get {
                if (handle == IntPtr.Zero && !boundByReference) {
                    lock (this) {
                        if (handle == IntPtr.Zero) {
                            var instance = new JavaInstance(JNIEnv.GetJniName(GetType()), null) { Peer = this };
                            handle = JavaVm.NewLocalRef(instance);
                        }
                    }
                }
                return handle;
            }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            boundByReference = true;
            if (value == IntPtr.Zero) {
                handle = IntPtr.Zero;
                return;
            }
            // The peer keeps a reference of its own: a handed-over reference becomes it, another is copied.
            handle = (transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0
                ? value
                : JavaVm.NewRef(value);
            if ((transfer & JniHandleOwnership.DoNotRegister) == 0)
                JavaVm.Deref(handle).Peer = this;
        }

        protected virtual IntPtr ThresholdClass => JavaVm.FindClass("java/lang/Object");

        protected virtual System.Type ThresholdType => typeof(Object);

        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public virtual JniPeerMembers JniPeerMembers => _members;

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)JavaVm.GetPeer(handle, transfer, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, System.Type type = null)
        {
            return (IJavaObject)JavaVm.GetPeer(handle, transfer, type ?? typeof(IJavaObject));
        }
    }
}
