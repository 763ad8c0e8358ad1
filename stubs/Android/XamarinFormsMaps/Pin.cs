// Stand-in for Xamarin.Forms.Maps.Pin (Xamarin.Forms.Maps, not served): a marker kept as data.
namespace Xamarin.Forms.Maps
{
    public class Pin : Element
    {
        public PinType Type { get; set; }
        public Position Position { get; set; }
        public string Label { get; set; }
        public string Address { get; set; }
    }
}
