// Stand-in for Java.Lang.RuntimeException of Mono.Android (stubs/Android): the Java exception java/lang/RuntimeException.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public partial class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }

        public RuntimeException(string message, Java.Lang.Throwable cause) : base(message, cause)
        {
        }

        protected RuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
