// Stand-in for Java.IO.File of Mono.Android (stubs/Android): a Java file name; the Java-side instance keeps the path.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public partial class File : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.IComparable
    {
        /// <summary>
        /// Keeps the path as given, where java.io.File drops duplicate and trailing separators.
        /// </summary>
        public File(string pathname) : base(JavaVm.NewObjectRef("java/io/File", pathname ?? throw new Java.Lang.NullPointerException()), JniHandleOwnership.TransferLocalRef)
        {
        }

        protected File(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string Path => JavaVm.GetState<string>(Handle);

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public int CompareTo(Java.Lang.Object another)
        {
            return string.CompareOrdinal(Path, (another as File)?.Path);
        }

        public override string ToString()
        {
            return Path;
        }
    }
}
