/*
 * Chooses between US and Metric units; US is 0, the default value.
 */
namespace Mitevex.Core
{
    public enum FarmMasterUnitSystem
    {
        US,
        Metric
    }
}
