/*
 * Access role codes 1031 and 1032, and an internal Direction enum valued 90 to 360.
 */
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public enum AccessRole
    {
        SelectOnly = 1031,
        FullAccess = 1032,
    }

    enum Direction
    {
        NorthEast = 90,
        SourthEast = 180,
        SouthWest = 270,
        NorthWest = 360
    }
}
