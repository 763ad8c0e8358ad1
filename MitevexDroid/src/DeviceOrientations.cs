namespace Mitevex.Droid
{
    /// <summary>
    /// How the phone is held, as the shared pages ask it through the dependency service.
    /// </summary>
    public enum DeviceOrientations
    {
        Undefined,
        Portrait,
        Landscape
    }

    public interface IDeviceOrientation
    {
        DeviceOrientations GetOrientation();
    }
}
