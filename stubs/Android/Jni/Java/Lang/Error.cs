// Stand-in for Java.Lang.Error of Mono.Android (stubs/Android): the Java exception java/lang/Error.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Error", DoNotGenerateAcw = true)]
    public partial class Error : Throwable
    {
        public Error()
        {
        }

        public Error(string message) : base(message)
        {
        }

        public Error(string message, Java.Lang.Throwable cause) : base(message, cause)
        {
        }

        protected Error(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
