/*
 * Enums for soil sampling grids: grid and point edit operations, grid and offset units, offset
 * direction, sample numbering format and sample option. Several add aliases, such as MOVE for Move
 * or Alpha for Alphabetical, that share the value of the member they copy.
 */
namespace Mitevex.Core.SoilSampling
{
    public enum EditGridOperation
    {
        None,
        Move,
        Rotate,
        Zones,
        MOVE = Move, ROTATE = Rotate, Zone = Zones
    }

    public enum EditGridPointOperation
    {
        None, Move, Delete, Randomize, NewPoint
    }

    public enum GridUnit
    {
        Acres, Feet
    }

    public enum OffsetDirection
    {
        Left, Right
    }

    public enum OffsetUnit
    {
        Feet, Meter
    }

    public enum SampleFormat
    {
        Numeric, Alphabetical, Alphanumeric, Normal,
        Alpha = Alphabetical, AlphaNumeric = Alphanumeric
    }

    public enum SampleOption
    {
        Target_Sample, GPS_Sample,
        GpsRecordedSample = GPS_Sample
    }
}
