// Stand-in for Java.Util.IObserver of Mono.Android (stubs/Android): the Java interface java.util.Observer a binding's classes implement.
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Observer", "", "")]
    public partial interface IObserver : IJavaObject
    {
    }
}
