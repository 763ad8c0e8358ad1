// Stand-in for Java.IO.StringWriter of Mono.Android (stubs/Android): a Java writer into a string.
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
    [Register("java/io/StringWriter", DoNotGenerateAcw = true)]
    public partial class StringWriter : Java.IO.Writer
    {
        public StringWriter() : base(JavaVm.NewObjectRef("java/io/StringWriter", new StringBuilder()), JniHandleOwnership.TransferLocalRef)
        {
        }

        protected StringWriter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override string ToString()
        {
            return JavaVm.GetState<StringBuilder>(Handle)?.ToString() ?? base.ToString();
        }
    }
}
