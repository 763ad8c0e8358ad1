// Stand-in for Java.IO.IOException of Mono.Android (stubs/Android): the Java exception java/io/IOException.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public partial class IOException : Java.Lang.Exception
    {
        public IOException()
        {
        }

        public IOException(string message) : base(message)
        {
        }

        public IOException(string message, Java.Lang.Throwable cause) : base(message, cause)
        {
        }

        protected IOException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
