// Stand-in for Android.App.DialogFragment of Mono.Android (stubs/Android): the platform's own dialog
// fragment, shown through the activity's fragment manager like AndroidX's, whose behaviour it shares.
using System;

namespace Android.App
{
    public class DialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        public DialogFragment() { }
        protected DialogFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
