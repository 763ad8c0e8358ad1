// Stand-in for Java.Security.IPrivateKey of Mono.Android (stubs/Android): the Java interface java.security.PrivateKey.
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/PrivateKey", "", "")]
    public partial interface IPrivateKey : IJavaObject
    {
    }
}
