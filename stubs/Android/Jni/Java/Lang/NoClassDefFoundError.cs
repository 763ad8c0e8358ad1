// Stand-in for Java.Lang.NoClassDefFoundError of Mono.Android (stubs/Android): the Java exception java/lang/NoClassDefFoundError.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/NoClassDefFoundError", DoNotGenerateAcw = true)]
    public partial class NoClassDefFoundError : LinkageError
    {
        public NoClassDefFoundError()
        {
        }

        public NoClassDefFoundError(string message) : base(message)
        {
        }

        public NoClassDefFoundError(string message, Java.Lang.Throwable cause) : base(message, cause)
        {
        }

        protected NoClassDefFoundError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
