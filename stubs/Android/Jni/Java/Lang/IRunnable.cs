// Stand-in for Java.Lang.IRunnable of Mono.Android (stubs/Android): the Java interface java.lang.Runnable.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "")]
    public partial interface IRunnable : IJavaObject
    {
        void Run();
    }
}
