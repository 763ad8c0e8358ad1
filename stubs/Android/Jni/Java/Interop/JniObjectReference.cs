// Stand-in for Java.Interop.JniObjectReference (stubs/Android): a JNI reference as Java.Interop hands it back.
using System;

namespace Java.Interop
{
    public partial struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }

        public bool IsValid => Handle != IntPtr.Zero;
    }
}
