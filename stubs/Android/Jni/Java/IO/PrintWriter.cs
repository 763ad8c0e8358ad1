// Stand-in for Java.IO.PrintWriter of Mono.Android (stubs/Android): the Java class java/io/PrintWriter, as the binding code passes it across JNI.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/PrintWriter", DoNotGenerateAcw = true)]
    public partial class PrintWriter : Java.IO.Writer
    {
        protected PrintWriter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
