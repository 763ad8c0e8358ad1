// Stand-in for Xamarin.Forms.Maps.MapType and PinType (Xamarin.Forms.Maps, not served).
namespace Xamarin.Forms.Maps
{
    public enum MapType
    {
        Street,
        Satellite,
        Hybrid
    }

    public enum PinType
    {
        Generic,
        Place,
        SavedPin,
        SearchResult
    }
}
