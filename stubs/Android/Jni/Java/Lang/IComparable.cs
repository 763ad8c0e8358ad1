// Stand-in for Java.Lang.IComparable of Mono.Android (stubs/Android): the Java interface java.lang.Comparable.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Comparable", "", "")]
    public partial interface IComparable : IJavaObject
    {
        int CompareTo(Java.Lang.Object another);
    }
}
