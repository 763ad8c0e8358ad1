// Stand-in for Android.Runtime.InputStreamInvoker/OutputStreamInvoker/InputStreamAdapter/OutputStreamAdapter of
// Mono.Android (stubs/Android): a Java stream handed across JNI is the System.IO.Stream it was made from.
using System;
using System.IO;
using Java.Interop;

namespace Android.Runtime
{
    public partial class InputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            // Anything Take gives back that is not a Stream becomes null; Mono.Android instead
            // wraps such a Java stream in an invoker.
            return JavaCollection.Take(handle, transfer) as Stream;
        }
    }

    public partial class OutputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return JavaCollection.Take(handle, transfer) as Stream;
        }
    }

    public partial class InputStreamAdapter : Java.IO.InputStream
    {
        public InputStreamAdapter(Stream stream)
        {
            BaseStream = stream;
        }

        public Stream BaseStream { get; }

        public override int Read()
        {
            return BaseStream.ReadByte();
        }

        public override int Read(byte[] buffer, int byteOffset, int byteCount)
        {
            int n = BaseStream.Read(buffer, byteOffset, byteCount);
            return n == 0 && byteCount > 0 ? -1 : n;
        }

        public override void Close()
        {
            BaseStream.Close();
        }

        public static IntPtr ToLocalJniHandle(Stream value)
        {
            // A plain java/io/InputStream instance holds the stream, where Mono.Android makes an
            // InputStreamAdapter peer.
            return value == null ? IntPtr.Zero : JavaVm.NewObjectRef("java/io/InputStream", value);
        }
    }

    public partial class OutputStreamAdapter : Java.IO.OutputStream
    {
        public OutputStreamAdapter(Stream stream)
        {
            BaseStream = stream;
        }

        public Stream BaseStream { get; }

        public override void Write(int oneByte)
        {
            BaseStream.WriteByte((byte)oneByte);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            BaseStream.Write(buffer, offset, count);
        }

        public override void Flush()
        {
            BaseStream.Flush();
        }

        public override void Close()
        {
            BaseStream.Close();
        }

        public static IntPtr ToLocalJniHandle(Stream value)
        {
            return value == null ? IntPtr.Zero : JavaVm.NewObjectRef("java/io/OutputStream", value);
        }
    }
}
