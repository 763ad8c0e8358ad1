// Stand-in for Java.Lang.LinkageError of Mono.Android (stubs/Android): the Java exception java/lang/LinkageError.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/LinkageError", DoNotGenerateAcw = true)]
    public partial class LinkageError : Error
    {
        public LinkageError()
        {
        }

        public LinkageError(string message) : base(message)
        {
        }

        public LinkageError(string message, Java.Lang.Throwable cause) : base(message, cause)
        {
        }

        protected LinkageError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
