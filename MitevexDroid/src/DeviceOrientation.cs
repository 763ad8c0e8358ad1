/*
 * Reports whether the Android app context's current configuration is landscape, mapped to the
 * shared orientation enum, and registers itself with Xamarin.Forms' dependency service.
 */
using Mitevex.Droid;
using Braverix.CoreUi;
using Android.Content.Res;

[assembly: Xamarin.Forms.Dependency(typeof(DeviceOrientation))]
namespace Mitevex.Droid
{
	public class DeviceOrientation : IDeviceOrientation
	{
        #region IDeviceOrientation implementation
        public DeviceOrientations GetOrientation()
		{
            // Every orientation value other than landscape is reported as portrait.
            if (Android.App.Application.Context.Resources.Configuration.Orientation == Orientation.Landscape)
                return DeviceOrientations.Landscape;
            else
                return DeviceOrientations.Portrait;
        }

        #endregion
	}
}
