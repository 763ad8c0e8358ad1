// Stand-in for Java.IO.OutputStream of Mono.Android (stubs/Android): the Java byte output stream.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/OutputStream", DoNotGenerateAcw = true)]
    public abstract partial class OutputStream : Java.Lang.Object, ICloseable
    {
        protected OutputStream() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            SetHandle(Java.Interop.JavaVm.NewLocalRef(new Java.Interop.JavaInstance(JNIEnv.GetJniName(GetType()), null)), JniHandleOwnership.TransferLocalRef);
        }

        protected OutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void Write(int oneByte);

        public virtual void Write(byte[] buffer, int offset, int count)
        {
            // No bounds check: a negative count writes nothing, where java.io.OutputStream throws
            // IndexOutOfBoundsException.
            for (int i = 0; i < count; i++)
                Write(buffer[offset + i]);
        }

        public virtual void Write(byte[] buffer)
        {
            Write(buffer, 0, buffer.Length);
        }

        public virtual void Flush()
        {
        }

        public virtual void Close()
        {
        }
    }
}
