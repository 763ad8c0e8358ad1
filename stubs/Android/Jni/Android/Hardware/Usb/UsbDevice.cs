// Stand-in for Android.Hardware.Usb.UsbDevice of Mono.Android (stubs/Android): the Java class android/hardware/usb/UsbDevice, as the binding code passes it across JNI.
using System;
using Android.Runtime;

namespace Android.Hardware.Usb
{
    [Register("android/hardware/usb/UsbDevice", DoNotGenerateAcw = true)]
    public partial class UsbDevice : Java.Lang.Object
    {
        protected UsbDevice(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
