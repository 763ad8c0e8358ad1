namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Receives what the phone's built-in QR scanner (NautizScannerHelper) reads.
    /// </summary>
    public interface IScannerCallback
    {
        void ScanReport(string scannedText);
    }
}
