using Mitevex.Core.DataModel;

namespace Mitevex.Droid
{
    /// <summary>
    /// Owner of a list of attached files: a row's delete and open taps come back here.
    /// </summary>
    public interface IdeleteHandler
    {
        void OnFarmFileDeleted(FarmFile file);

        void OnFarmFileOpened(FarmFile file);
    }
}
