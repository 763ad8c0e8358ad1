/*
 * Contract with one call, UpdateCropYear, that takes the crop year as an int.
 */
namespace Mitevex.Core
{
    public interface ICropYearManager
    {
        void UpdateCropYear(int year);
    }
}
