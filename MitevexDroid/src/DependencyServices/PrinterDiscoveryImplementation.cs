using LinkOS.Plugin;
using LinkOS.Plugin.Abstractions;
using Mitevex.Core;

namespace Mitevex.Droid.DependencyServices
{
    /// <summary>
    /// Finds Zebra printers over Bluetooth through the LinkOS plugin; each found printer and the
    /// end of the search reach the handler.
    /// </summary>
    public class PrinterDiscoveryImplementation : IPrinterDiscovery
    {
        public void FindBluetoothPrinters(IDiscoveryHandler handler)
        {
            BluetoothDiscoverer.Current.FindPrinters(handler);
        }
    }
}
