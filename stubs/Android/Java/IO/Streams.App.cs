// Stand-in for the Java.IO streams of Mono.Android the app calls (stubs/Android), beside the binding
// layer's InputStream/OutputStream: file output over System.IO, an in-memory output buffer, and a
// buffered input over a stream (a connection's InputStream, which Mono.Android hands out as Stream).
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/FileOutputStream", DoNotGenerateAcw = true)]
    public class FileOutputStream : OutputStream
    {
        readonly System.IO.FileStream stream;

        public FileOutputStream(string name) : this(name, false) { }
        public FileOutputStream(File file) : this(file?.AbsolutePath, false) { }
        public FileOutputStream(File file, bool append) : this(file?.AbsolutePath, append) { }
        public FileOutputStream(string name, bool append)
        {
            if (name == null) throw new Java.Lang.NullPointerException();
            try { stream = new System.IO.FileStream(name, append ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite | System.IO.FileShare.Delete); }
            catch (System.IO.IOException e) { throw new FileNotFoundException(name + ": " + e.Message); }
            catch (UnauthorizedAccessException e) { throw new FileNotFoundException(name + ": " + e.Message); }
        }

        public override void Write(int oneByte) => stream.WriteByte((byte)oneByte);
        public override void Write(byte[] buffer, int offset, int count) => stream.Write(buffer, offset, count);
        public override void Write(byte[] buffer) => stream.Write(buffer, 0, buffer.Length);
        public override void Flush() => stream.Flush();
        /// <summary>
        /// A write after Close throws .NET's ObjectDisposedException here, unlike Java, which
        /// throws IOException.
        /// </summary>
        public override void Close() => stream.Dispose();
    }

    [Register("java/io/ByteArrayOutputStream", DoNotGenerateAcw = true)]
    public class ByteArrayOutputStream : OutputStream
    {
        readonly System.IO.MemoryStream buffer;

        public ByteArrayOutputStream() { buffer = new System.IO.MemoryStream(); }
        public ByteArrayOutputStream(int size) { buffer = new System.IO.MemoryStream(size); }

        public override void Write(int oneByte) => buffer.WriteByte((byte)oneByte);
        public override void Write(byte[] b, int offset, int count) => buffer.Write(b, offset, count);
        public override void Write(byte[] b) => buffer.Write(b, 0, b.Length);
        public int Size() => (int)buffer.Length;
        public void Reset() => buffer.SetLength(0);
        public byte[] ToByteArray() => buffer.ToArray();
        public override string ToString() => System.Text.Encoding.UTF8.GetString(buffer.ToArray());
    }

    [Register("java/io/BufferedInputStream", DoNotGenerateAcw = true)]
    public class BufferedInputStream : InputStream
    {
        readonly System.IO.Stream input;

        public BufferedInputStream(System.IO.Stream @in) : this(@in, 8192) { }
        public BufferedInputStream(System.IO.Stream @in, int size)
        {
            input = @in == null ? null : new System.IO.BufferedStream(@in, size);
        }

        public override int Read()
        {
            if (input == null) throw new IOException("Stream closed");
            return input.ReadByte();
        }

        public override int Read(byte[] buffer, int byteOffset, int byteCount)
        {
            if (input == null) throw new IOException("Stream closed");
            if (byteCount == 0) return 0;
            int n = input.Read(buffer, byteOffset, byteCount);
            return n == 0 ? -1 : n;
        }

        /// <summary>
        /// The field stays set after Close, so a later Read throws ObjectDisposedException rather
        /// than Java's IOException("Stream closed").
        /// </summary>
        public override void Close() => input?.Dispose();
    }
}
