// Stand-in for Java.Lang.Throwable of Mono.Android (stubs/Android): a Java exception, thrown and caught as a .NET exception.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject
    {
        IntPtr handle;
        bool boundByReference;

        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }

        public Throwable(string message, Throwable cause) : base(message, cause)
        {
        }

        public Throwable(Throwable cause) : base(cause?.ToString(), cause)
        {
        }

        protected Throwable(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference == IntPtr.Zero ? null : JavaVm.GetState<string>(javaReference))
        {
            SetHandle(javaReference, transfer);
        }

        /// <summary>The reference to the Java-side exception; one made in managed code gets its own on first use.</summary>
        public IntPtr Handle {
            get {
                if (handle == IntPtr.Zero && !boundByReference)
                    handle = JavaVm.NewLocalRef(new JavaInstance(JNIEnv.GetJniName(GetType()), Message) { Peer = this });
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
            handle = (transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0 ? value : JavaVm.NewRef(value);
            if ((transfer & JniHandleOwnership.DoNotRegister) == 0)
                JavaVm.Deref(handle).Peer = this;
        }

        public override string Message => (handle != IntPtr.Zero ? JavaVm.Deref(handle)?.State as string : null) ?? base.Message;

        public Throwable Cause => InnerException as Throwable;

        public string LocalizedMessage => Message;

        protected virtual IntPtr ThresholdClass => JavaVm.FindClass("java/lang/Throwable");

        protected virtual System.Type ThresholdType => typeof(Throwable);

        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public virtual JniPeerMembers JniPeerMembers => _members;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Nothing is released here; in Mono.Android disposing a Throwable frees its reference to
        /// the Java object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public static Throwable FromException(System.Exception e)
        {
            // Any other exception becomes a new Throwable that keeps only its message, so its
            // type, stack trace and inner exception are lost; Mono.Android wraps it in a
            // JavaProxyThrowable instead.
            return e as Throwable ?? new Throwable(e.Message);
        }
    }
}
