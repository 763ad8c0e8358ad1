// Stand-in for Android.Hardware.Usb.UsbManager of Mono.Android (stubs/Android): the Java class android/hardware/usb/UsbManager, as the binding code passes it across JNI.
using System;
using Android.Runtime;

namespace Android.Hardware.Usb
{
    [Register("android/hardware/usb/UsbManager", DoNotGenerateAcw = true)]
    public partial class UsbManager : Java.Lang.Object
    {
        protected UsbManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
