using Xamarin.Forms.Internals;

namespace Braverix.CoreUi
{
    /// <summary>
    /// How the phone is held, read from the screen size the Forms device reports.
    /// </summary>
    public static class DeviceOrientationHelper
    {
        public static bool IsPortrait
        {
            get
            {
                var size = Xamarin.Forms.Device.Info.ScaledScreenSize;
                return size.Height >= size.Width;
            }
        }
    }
}
