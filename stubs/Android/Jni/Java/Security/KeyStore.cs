// Stand-in for Java.Security.KeyStore of Mono.Android (stubs/Android): the Java class java/security/KeyStore, as the binding code passes it across JNI.
using System;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/KeyStore", DoNotGenerateAcw = true)]
    public partial class KeyStore : Java.Lang.Object
    {
        protected KeyStore(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
