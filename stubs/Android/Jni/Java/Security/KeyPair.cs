// Stand-in for Java.Security.KeyPair of Mono.Android (stubs/Android): the Java class java/security/KeyPair, as the binding code passes it across JNI.
using System;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/KeyPair", DoNotGenerateAcw = true)]
    public sealed partial class KeyPair : Java.Lang.Object
    {
        protected KeyPair(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
