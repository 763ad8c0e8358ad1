// Stand-in for Android.Runtime.JniHandleOwnership of Mono.Android (stubs/Android): who owns a JNI reference handed over.
using System;

namespace Android.Runtime
{
    [Flags]
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
        DoNotRegister = 16,
    }
}
