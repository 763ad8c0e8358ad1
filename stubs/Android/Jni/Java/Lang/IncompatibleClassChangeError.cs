// Stand-in for Java.Lang.IncompatibleClassChangeError of Mono.Android (stubs/Android): the Java exception java/lang/IncompatibleClassChangeError.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/IncompatibleClassChangeError", DoNotGenerateAcw = true)]
    public partial class IncompatibleClassChangeError : LinkageError
    {
        public IncompatibleClassChangeError()
        {
        }

        public IncompatibleClassChangeError(string message) : base(message)
        {
        }

        public IncompatibleClassChangeError(string message, Java.Lang.Throwable cause) : base(message, cause)
        {
        }

        protected IncompatibleClassChangeError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
