/*
 * Connects a USB QR scanner library to the app on devices whose model name contains "nautiz". One
 * static helper and one static scanner factory are shared, and getScannerInstance rebinds the
 * helper to the current activity each time. OpenScanner shows a progress dialog, opens the port
 * and starts scanning on a background thread. The library then reports back through the listener
 * methods: status 4098 marks the port open, and only then is scan data trimmed, decoded as UTF-8
 * and passed to the callback on the UI thread.
 */
using Mitevex.Core;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Java.Lang;
using System;
using System.Threading;

namespace Mitevex.Droid.Util
{
    public class NautizScannerHelper : Java.Lang.Object, Com.Calsato.Qrcode.IOnScanListener
    {
        /// <summary>
        /// Shared across activities; each getScannerInstance call overwrites its context.
        /// </summary>
        private static NautizScannerHelper scannerHelper;
        /// <summary>
        /// Created and initialised once with the helper as listener; later calls reuse it.
        /// </summary>
        private static Com.Calsato.Qrcode.USBQRscanFactory usbScan;
        private Activity context;
        /// <summary>
        /// Set true only by status 4098; cleared by CloseScanner or by status 4099/4100 while the
        /// dialog shows.
        /// </summary>
        public bool isScannerPortOpened;
        public bool isNautizPhone;
        private ProgressDialog pdSync;
        private IScannerCallback _callback;

        public bool isScanByExternalScanner
        {
            get { return isNautizPhone && isScannerPortOpened; }
        }

        public static NautizScannerHelper getScannerInstance(Activity context, IScannerCallback scannerCallback)
        {
            if (scannerHelper == null)
                scannerHelper = new NautizScannerHelper();
            scannerHelper.context = context;
            scannerHelper.CreateQRScanInstance(scannerCallback);
            return scannerHelper;
        }

        public void CreateQRScanInstance(IScannerCallback scannerCallback)
        {
            // Matched case-insensitively; on other models nothing changes, so the callback is not
            // replaced and isNautizPhone keeps its value.
            if (Build.Model.ToLower().Contains("nautiz"))
            {
                _callback = scannerCallback;
                isNautizPhone = true;
                if (usbScan == null)
                {
                    usbScan = Com.Calsato.Qrcode.USBQRscanFactory.CreateInstance();
                    usbScan.Init(scannerHelper);
                }
            }
        }

        public void OpenScanner()
        {
            try
            {
                // A new dialog on each call; its Cancel button only dismisses it and leaves the
                // port open.
                pdSync = new ProgressDialog(context);
                pdSync.SetMessage("Scanning");
                pdSync.SetButton("Cancel", CancelProgressClicked);
                pdSync.Window.SetGravity(Android.Views.GravityFlags.Center);
                pdSync.SetCancelable(false);
                pdSync.Show();
                System.Threading.Thread.Sleep(50);
                // Any exception from the dialog or port opening is logged and swallowed, so the
                // caller sees no error.
                usbScan.Open();
                StartScan();
            }
            catch (System.Exception e)
            {
                BraverixLogger.DefaultLogger.Error("Scanner Open exception " + e.Message);
            }
        }

        private void StartScan()
        {
            // Scan_start runs on its own thread after a 50 ms pause, so OpenScanner returns
            // without waiting for it.
            System.Threading.Thread mythread = new System.Threading.Thread(() =>
            {
                try
                {
                    System.Threading.Thread.Sleep(50);
                }
                catch (InterruptedException e)
                {
                    BraverixLogger.DefaultLogger.Error("StartScan exception " + e.Message);
                }
                usbScan.Scan_start();
            });
            mythread.Start();
        }

        public void CloseScanner()
        {
            // The port is closed only if the library reported it open.
            if (usbScan != null && isScannerPortOpened)
            {
                usbScan.Close();
                isScannerPortOpened = false;
            }
        }

        void Com.Calsato.Qrcode.IOnScanListener.ScanReport(byte[] data)
        {
            BraverixLogger.DefaultLogger.Info(context.LocalClassName + " ScanReport received value " + isScannerPortOpened.ToString());

            // Data is dropped when the port was never reported open or the activity is gone.
            if (!isScannerPortOpened)
            {
                BraverixLogger.DefaultLogger.Info(context.LocalClassName + " ScanReport port not opened");
                return;
            }

            if (context == null || context.IsFinishing || context.IsDestroyed)
                return;

            context.RunOnUiThread(() =>
            {
                BraverixLogger.DefaultLogger.Info(context.LocalClassName + " ScanReport data received from scanner.");

                // The dialog is dismissed even when the data turns out empty.
                StopProgressBar();

                if (data != null)
                {
                    // Trailing zero bytes are cut: bytes 'A','B',0,0 give last index 1, resize to
                    // 2, text "AB". All zeros give index -1, an empty array, and no callback.
                    var trimIndex = Array.FindLastIndex(data, b => b != 0);
                    Array.Resize(ref data, trimIndex + 1);
                    string barCodeNo = System.Text.Encoding.UTF8.GetString(data).Trim();
                    if (!string.IsNullOrEmpty(barCodeNo))
                    {
                        _callback.ScanReport(barCodeNo);
                    }
                }
            });
        }

        void Com.Calsato.Qrcode.IOnScanListener.StatusReport(int p0)
        {
            if (context == null || context.IsFinishing || context.IsDestroyed)
                return;

            BraverixLogger.DefaultLogger.Info(context.LocalClassName + " received code:" + ActivityHelper.GetScannerStatus(p0));

            // Only flags the port open; no UI work is done.
            if (p0 == 4098)
            {
                isScannerPortOpened = true;
                return;
            }

            // Acted on only while the progress dialog is still showing: a toast, dismissal and the
            // port marked closed. Otherwise these codes are just logged.
            if (p0 == 4100 || p0 == 4099)
            {
                context.RunOnUiThread(() =>
                {
                    if (pdSync != null && pdSync.IsShowing)
                    {
                        Toast.MakeText(context, "Put the device to serial mode to scan through external scanner", ToastLength.Short).Show();
                        StopProgressBar();
                        isScannerPortOpened = false;
                    }
                });
            }
        }

        private void CancelProgressClicked(object sender, DialogClickEventArgs e)
        {
            StopProgressBar();
        }

        private void StopProgressBar()
        {
            // The guard makes repeated calls from the cancel, scan and status paths do nothing
            // after the dialog is gone.
            if (pdSync != null && pdSync.IsShowing)
            {
                pdSync.Dismiss();
            }
        }
    }
}
