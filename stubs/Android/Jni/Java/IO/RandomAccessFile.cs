// Stand-in for Java.IO.RandomAccessFile of Mono.Android (stubs/Android): the Java class java/io/RandomAccessFile, as the binding code passes it across JNI.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/RandomAccessFile", DoNotGenerateAcw = true)]
    public partial class RandomAccessFile : Java.Lang.Object
    {
        protected RandomAccessFile(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
