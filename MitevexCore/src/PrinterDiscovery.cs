/*
 * Finds Bluetooth printers through a LinkOS discovery handler; ConnectionType names three
 * transports.
 */
using LinkOS.Plugin.Abstractions;

namespace Mitevex.Core
{
    public interface IPrinterDiscovery
    {
        void FindBluetoothPrinters(IDiscoveryHandler handler);
    }

    public enum ConnectionType
    {
        Bluetooth, USB, Network
    }
}
