// Stand-in for Java.IO.ISerializable of Mono.Android (stubs/Android): the Java marker interface java.io.Serializable.
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/Serializable", "", "")]
    public partial interface ISerializable : IJavaObject
    {
    }
}
