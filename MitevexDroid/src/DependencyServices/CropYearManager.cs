using Mitevex.Core;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.DependencyServices
{
    /// <summary>
    /// Told by ViewModelBag when the user picks another crop year: the choice is saved with the
    /// rest of the app's state, so the next start (and a restored session) opens on that year.
    /// </summary>
    public class CropYearManager : ICropYearManager
    {
        public void UpdateCropYear(int year)
        {
            if (Mitevex.Core.DataModel.Database.SystemInstance != null)
                ViewModelBag.SaveState();
        }
    }
}
