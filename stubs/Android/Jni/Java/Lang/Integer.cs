// Stand-in for Java.Lang.Integer of Mono.Android (stubs/Android): the Java boxed int.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Java.Lang.Number, Java.Lang.IComparable
    {
        public Integer(int value) : base(JavaVm.NewObjectRef("java/lang/Integer", value), JniHandleOwnership.TransferLocalRef)
        {
        }

        internal Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int CompareTo(Java.Lang.Object another)
        {
            return IntValue().CompareTo(((Integer)another).IntValue());
        }
    }
}
