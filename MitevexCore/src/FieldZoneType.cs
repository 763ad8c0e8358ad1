/*
 * Numbers field zone kinds; PowerZone2 and Advisor share 2, and 4 is unnamed.
 */
namespace Mitevex.Core
{
    public enum FieldZoneType
    {
        PowerZone = 1,
        PowerZone2 = 2,
        Advisor = 2,
        Grid = 3,
        Prescription = 5
    }
}
