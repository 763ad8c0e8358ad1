// Stand-in for Android.Runtime.IJavaObject of Mono.Android (stubs/Android): a managed object with a Java-side reference.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
