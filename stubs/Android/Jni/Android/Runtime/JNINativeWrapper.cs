// Stand-in for Android.Runtime.JNINativeWrapper of Mono.Android (stubs/Android): wraps the delegates Java calls back into.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        // No native code calls the delegate here: the Java-side replacements call the managed peer directly.
        public static Delegate CreateDelegate(Delegate dlg)
        {
            if (dlg == null)
                throw new ArgumentNullException(nameof(dlg));
            return dlg;
        }
    }
}
