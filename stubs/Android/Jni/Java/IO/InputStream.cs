// Stand-in for Java.IO.InputStream of Mono.Android (stubs/Android): the Java byte input stream.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/InputStream", DoNotGenerateAcw = true)]
    public abstract partial class InputStream : Java.Lang.Object, ICloseable
    {
        protected InputStream() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            SetHandle(Java.Interop.JavaVm.NewLocalRef(new Java.Interop.JavaInstance(JNIEnv.GetJniName(GetType()), null)), JniHandleOwnership.TransferLocalRef);
        }

        protected InputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract int Read();

        public virtual int Read(byte[] buffer, int byteOffset, int byteCount)
        {
            // No bounds check: a negative byteCount returns 0, where java.io.InputStream throws
            // IndexOutOfBoundsException.
            int n = 0;
            for (; n < byteCount; n++) {
                int b = Read();
                if (b < 0)
                    return n == 0 ? -1 : n;
                buffer[byteOffset + n] = (byte)b;
            }
            return n;
        }

        public virtual int Read(byte[] buffer)
        {
            return Read(buffer, 0, buffer.Length);
        }

        public virtual void Close()
        {
        }
    }

    [Register("java/io/Closeable", "", "")]
    public partial interface ICloseable : IJavaObject
    {
        void Close();
    }
}
