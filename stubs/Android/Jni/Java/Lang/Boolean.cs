// Stand-in for Java.Lang.Boolean of Mono.Android (stubs/Android): the Java boxed boolean; the Java-side instance keeps the value.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.IComparable
    {
        public Boolean(bool value) : base(JavaVm.NewObjectRef("java/lang/Boolean", value), JniHandleOwnership.TransferLocalRef)
        {
        }

        internal Boolean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool BooleanValue()
        {
            return (bool)JavaVm.GetState<object>(Handle);
        }

        public int CompareTo(Java.Lang.Object another)
        {
            return BooleanValue().CompareTo(((Boolean)another).BooleanValue());
        }

        public override string ToString()
        {
            return BooleanValue() ? "true" : "false";
        }
    }
}
