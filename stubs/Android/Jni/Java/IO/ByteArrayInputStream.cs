// Stand-in for Java.IO.ByteArrayInputStream of Mono.Android (stubs/Android): a Java input stream over a byte array.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/ByteArrayInputStream", DoNotGenerateAcw = true)]
    public partial class ByteArrayInputStream : Java.IO.InputStream
    {
        readonly byte[] buf;
        int pos;

        public ByteArrayInputStream(byte[] buf)
        {
            this.buf = buf ?? throw new Java.Lang.NullPointerException();
        }

        protected ByteArrayInputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            buf = Java.Interop.JavaVm.GetState<byte[]>(javaReference) ?? new byte[0];
        }

        public override int Read()
        {
            // Unlike java.io.ByteArrayInputStream, whose read is synchronized, pos is advanced
            // with no lock.
            return pos < buf.Length ? buf[pos++] : -1;
        }
    }
}
