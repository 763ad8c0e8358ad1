// Stand-in for Java.Lang.NoSuchMethodError of Mono.Android (stubs/Android): the Java exception java/lang/NoSuchMethodError.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
    public partial class NoSuchMethodError : IncompatibleClassChangeError
    {
        public NoSuchMethodError()
        {
        }

        public NoSuchMethodError(string message) : base(message)
        {
        }

        public NoSuchMethodError(string message, Java.Lang.Throwable cause) : base(message, cause)
        {
        }

        protected NoSuchMethodError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
