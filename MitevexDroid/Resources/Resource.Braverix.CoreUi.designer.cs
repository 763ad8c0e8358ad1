#pragma warning disable 1591
// Made by make_resource_designer.py from aapt's R.java; do not edit by hand.

namespace Braverix.CoreUi
{
    public partial class Resource
    {
        public partial class Attribute
        {
            public const int BannerYellow = 0x7f010019;
            public const int colorPrimary = 0x7f01001a;
        }
    }
}
