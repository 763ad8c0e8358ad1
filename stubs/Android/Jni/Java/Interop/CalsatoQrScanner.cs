// Stand-in for the Calsato USB QR scanner library (com.calsato.qrcode.USBQRscanFactory) of Nautiz handhelds
// (stubs/Android): the scanner is a device, so this is a plain stand-in the host feeds with scanned text.
// Status codes are the library's own (QRScanManagerJNI): 4098 opened, 4100 not opened, 4107 closed.
using System;
using System.Text;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>The scanner device: the host hands it what was scanned.</summary>
    public static class CalsatoQrScanner
    {
        public const int QrOpenSuccess = 4098;
        public const int QrNotOpened = 4100;
        public const int QrCloseSuccess = 4107;

        internal sealed class Device
        {
            public JavaInstance Listener;
            public bool Opened;
            public bool Scanning;
            public bool Continuous;
            public int TimeoutSeconds;
        }

        static readonly object gate = new object();
        static Device current;

        /// <summary>Whether a scanner has been opened and started a scan, so a fed code reaches the app.</summary>
        public static bool IsScanning {
            get {
                lock (gate)
                    return current != null && current.Opened && current.Scanning && current.Listener != null;
            }
        }

        /// <summary>The host scans a code: its text goes to the listener as the bytes the device reports. False when no scan is waiting.</summary>
        public static bool Scan(string text)
        {
            JavaInstance listener;
            lock (gate) {
                if (current == null || !current.Opened || !current.Scanning || current.Listener == null)
                    return false;
                listener = current.Listener;
                current.Scanning = current.Continuous;
            }
            JavaVm.CallPeer(listener, "scanReport", "([B)V", Encoding.UTF8.GetBytes(text ?? ""));
            return true;
        }

        static void Status(Device device, int code)
        {
            if (device.Listener != null)
                JavaVm.CallPeer(device.Listener, "statusReport", "(I)V", code);
        }

        static Device Of(JavaInstance self)
        {
            return (Device)self.State;
        }

        internal static void Register()
        {
            const string cls = "com/calsato/qrcode/USBQRscanFactory";
            JavaVm.RegisterClass(cls, "java/lang/Object");
            JavaVm.Register(cls, "createInstance", "()Lcom/calsato/qrcode/USBQRscanFactory;", (self, args) => {
                var device = new Device();
                lock (gate)
                    current = device;
                return new JValue(JavaVm.NewObjectRef(cls, device));
            });
            JavaVm.Register(cls, "init", "(Lcom/calsato/qrcode/OnScanListener;)V", (self, args) => {
                JavaInstance listener = JavaVm.Deref(args[0].l);
                lock (gate)
                    Of(self).Listener = listener;
                return JValue.Zero;
            });
            JavaVm.Register(cls, "open", "()V", (self, args) => {
                Device d = Of(self);
                lock (gate)
                    d.Opened = true;
                Status(d, QrOpenSuccess);
                return JValue.Zero;
            });
            JavaVm.Register(cls, "close", "()V", (self, args) => {
                Device d = Of(self);
                lock (gate) {
                    d.Opened = false;
                    d.Scanning = false;
                }
                Status(d, QrCloseSuccess);
                return JValue.Zero;
            });
            JavaVm.Register(cls, "scan_start", "()V", (self, args) => {
                Device d = Of(self);
                bool opened;
                lock (gate) {
                    opened = d.Opened;
                    d.Scanning = opened;
                }
                if (!opened)
                    Status(d, QrNotOpened);
                return JValue.Zero;
            });
            JavaVm.Register(cls, "scan_stop", "()V", (self, args) => {
                lock (gate)
                    Of(self).Scanning = false;
                return JValue.Zero;
            });
            JavaVm.Register(cls, "continuousScan", "(Z)V", (self, args) => {
                lock (gate)
                    Of(self).Continuous = args[0].z;
                return JValue.Zero;
            });
            JavaVm.Register(cls, "timeOutSet", "(I)V", (self, args) => {
                lock (gate)
                    Of(self).TimeoutSeconds = args[0].i;
                return JValue.Zero;
            });
        }
    }
}
