// Stand-in for Zebra's LinkOS printer plugin (LinkOS.Plugin.Abstractions): the interfaces the app's printing code uses.
namespace LinkOS.Plugin.Abstractions
{
    /// <summary>A connection to a printer.</summary>
    public interface IConnection
    {
        bool IsConnected { get; }

        void Open();

        void Close();

        void Write(byte[] data);

        /// <summary>Sends the bytes and returns what the printer answers, waiting at most the given milliseconds.</summary>
        byte[] SendAndWaitForResponse(byte[] dataToSend, int initialResponseTimeout, int responseCompletionTimeout, string terminator);
    }

    /// <summary>A printer found by discovery.</summary>
    public interface IDiscoveredPrinter
    {
        IConnection Connection { get; }
    }

    /// <summary>A printer found over Bluetooth.</summary>
    public interface IDiscoveredPrinterBluetooth : IDiscoveredPrinter
    {
    }

    /// <summary>Receives the results of a discovery run.</summary>
    public interface IDiscoveryHandler
    {
        void FoundPrinter(IDiscoveredPrinter discoveredPrinter);

        void DiscoveryFinished();

        void DiscoveryError(string message);
    }

    public enum PrinterLanguage
    {
        ZPL
    }

    /// <summary>What a printer reports about itself.</summary>
    public interface IPrinterStatus
    {
        bool IsReadyToPrint { get; }

        int NumberOfFormatsInReceiveBuffer { get; }
    }

    public interface IZebraPrinter
    {
        IPrinterStatus CurrentStatus { get; }
    }

    public interface IZebraPrinterFactory
    {
        IZebraPrinter GetInstance(PrinterLanguage language, IConnection connection);
    }
}
