// Stand-in for Java.IO.Writer of Mono.Android (stubs/Android): the Java class java/io/Writer, as the binding code passes it across JNI.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/Writer", DoNotGenerateAcw = true)]
    public abstract partial class Writer : Java.Lang.Object
    {
        protected Writer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
