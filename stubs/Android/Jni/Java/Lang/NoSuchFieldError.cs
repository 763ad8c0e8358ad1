// Stand-in for Java.Lang.NoSuchFieldError of Mono.Android (stubs/Android): the Java exception java/lang/NoSuchFieldError.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
    public partial class NoSuchFieldError : IncompatibleClassChangeError
    {
        public NoSuchFieldError()
        {
        }

        public NoSuchFieldError(string message) : base(message)
        {
        }

        public NoSuchFieldError(string message, Java.Lang.Throwable cause) : base(message, cause)
        {
        }

        protected NoSuchFieldError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
