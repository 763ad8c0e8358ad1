namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// One choice in the management zone list; ZoneId 0 stands for "none".
    /// </summary>
    public class LayerManagementZoneItem
    {
        public int ZoneId { get; set; }
        public string ZoneName { get; set; }
        public bool IsSelected { get; set; }

        /// <summary>
        /// This property is used as a hack by System.Windows.UIElement in WPF
        /// It was previously left out from the PCL project via #define NETFX_CORE
        /// which can't be defined with Portable Class Libraries
        /// https://developer.xamarin.com/guides/cross-platform/xaml/win_phone_diffs/#Built-In_Types
        /// </summary>
        public override string ToString()
        {
            // List controls that show items by their string value display the zone name.
            return ZoneName;
        }


    }
}
