// Stand-in for Java.Security.Provider of Mono.Android (stubs/Android): the Java class java/security/Provider, as the binding code passes it across JNI.
using System;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/Provider", DoNotGenerateAcw = true)]
    public abstract partial class Provider : Java.Lang.Object
    {
        protected Provider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
