// Stand-in for Java.Lang.Enum of Mono.Android (stubs/Android): the base of the Java enums a binding wraps.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Java.Lang.Object, Java.Lang.IComparable, Java.IO.ISerializable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Enum", typeof(Enum));

        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe string Name()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe int Ordinal()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("ordinal.()I", this, null);
        }

        public int CompareTo(Java.Lang.Object o)
        {
            // Returns the ordinal difference as Java does, but without the ClassCastException Java
            // throws for enums of different classes.
            return Ordinal() - ((Enum)o).Ordinal();
        }
    }
}
