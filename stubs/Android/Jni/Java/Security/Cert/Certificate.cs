// Stand-in for Java.Security.Cert.Certificate of Mono.Android (stubs/Android): the Java class java/security/cert/Certificate, as the binding code passes it across JNI.
using System;
using Android.Runtime;

namespace Java.Security.Cert
{
    [Register("java/security/cert/Certificate", DoNotGenerateAcw = true)]
    public abstract partial class Certificate : Java.Lang.Object
    {
        protected Certificate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
