/*
 * Asks for driving directions to a latitude and longitude, with an optional name; returns a bool.
 */
namespace Mitevex.Core
{
    public interface IDirectionsService
    {
        bool LaunchDrivingDirections(double toLatitude, double toLongitude, string name = null);
    }
}
