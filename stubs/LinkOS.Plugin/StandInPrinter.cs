// Stand-in for Zebra's LinkOS printer plugin (LinkOS.Plugin): the printer is a device, so discovery finds one stand-in Bluetooth printer whose connection appends what is written to a file.
using System;
using System.IO;
using System.Text;
using LinkOS.Plugin.Abstractions;

namespace LinkOS.Plugin
{
    /// <summary>Finds the Bluetooth printers in reach: here always the one stand-in printer.</summary>
    public class BluetoothDiscoverer
    {
        static readonly BluetoothDiscoverer _current = new BluetoothDiscoverer();

        public static BluetoothDiscoverer Current { get { return _current; } }

        public void FindPrinters(IDiscoveryHandler handler)
        {
            handler.FoundPrinter(new StandInBluetoothPrinter());
            handler.DiscoveryFinished();
        }
    }

    /// <summary>Gives the printer object of a connection.</summary>
    public class ZebraPrinterFactory : IZebraPrinterFactory
    {
        static readonly ZebraPrinterFactory _current = new ZebraPrinterFactory();

        public static IZebraPrinterFactory Current { get { return _current; } }

        public IZebraPrinter GetInstance(PrinterLanguage language, IConnection connection)
        {
            return connection == null ? null : new StandInPrinter();
        }
    }

    class StandInBluetoothPrinter : IDiscoveredPrinterBluetooth
    {
        public string Address { get { return "00:00:00:00:00:01"; } }

        public string FriendlyName { get { return "Stand-in ZPL printer"; } }

        public IConnection Connection { get; } = new FileConnection();

        public override string ToString()
        {
            return FriendlyName + " (" + Address + ")";
        }
    }

    /// <summary>
    /// The stand-in printer's connection: what is written is appended to the file named by the
    /// environment variable MITEVEX_PRINTER_OUTPUT, or to mitevex-printer.zpl in the temp folder.
    /// </summary>
    class FileConnection : IConnection
    {
        public static string OutputPath
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("MITEVEX_PRINTER_OUTPUT");
                return string.IsNullOrEmpty(path) ? Path.Combine(Path.GetTempPath(), "mitevex-printer.zpl") : path;
            }
        }

        public bool IsConnected { get; private set; }

        public void Open()
        {
            IsConnected = true;
        }

        public void Close()
        {
            IsConnected = false;
        }

        public void Write(byte[] data)
        {
            if (!IsConnected)
                throw new IOException("The printer connection is not open.");
            using (var file = new FileStream(OutputPath, FileMode.Append, FileAccess.Write, FileShare.Read))
                file.Write(data, 0, data.Length);
        }

        /// <summary>The stand-in printer speaks ZPL: it answers a "device.languages" query with "zpl" and anything else with nothing.</summary>
        public byte[] SendAndWaitForResponse(byte[] dataToSend, int initialResponseTimeout, int responseCompletionTimeout, string terminator)
        {
            Write(dataToSend);
            var command = Encoding.UTF8.GetString(dataToSend);
            if (command.Contains("getvar") && command.Contains("device.languages"))
                return Encoding.UTF8.GetBytes("\"zpl\"");
            return new byte[0];
        }
    }

    /// <summary>The stand-in printer prints at once: it is always ready with an empty receive buffer.</summary>
    class StandInPrinter : IZebraPrinter
    {
        public IPrinterStatus CurrentStatus { get; } = new ReadyStatus();

        class ReadyStatus : IPrinterStatus
        {
            public bool IsReadyToPrint { get { return true; } }

            public int NumberOfFormatsInReceiveBuffer { get { return 0; } }
        }
    }
}
