// Stand-in for Java.Lang.NullPointerException of Mono.Android (stubs/Android): the Java exception java/lang/NullPointerException.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/NullPointerException", DoNotGenerateAcw = true)]
    public partial class NullPointerException : RuntimeException
    {
        public NullPointerException()
        {
        }

        public NullPointerException(string message) : base(message)
        {
        }

        public NullPointerException(string message, Java.Lang.Throwable cause) : base(message, cause)
        {
        }

        protected NullPointerException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
