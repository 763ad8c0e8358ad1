// Stand-in for Java.Security.Cert.X509Certificate of Mono.Android (stubs/Android): the Java class java/security/cert/X509Certificate, as the binding code passes it across JNI.
using System;
using Android.Runtime;

namespace Java.Security.Cert
{
    [Register("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
    public abstract partial class X509Certificate : Java.Security.Cert.Certificate
    {
        protected X509Certificate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
