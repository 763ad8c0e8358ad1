/*
 * Lists six device types with explicit values 0 to 5, so stored integers keep their meaning.
 */
using Mitevex.AutoSync.Helper;
using Mitevex.AutoSync.Interface;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Xamarin.Forms;

namespace Mitevex.AutoSync.Model
{
    public enum DeviceType
    {
        g10_talvira = 0,
        g10_ixrarex = 1,
        g12_talvira = 2,
        g12_ixrarex = 3,
        g7_talvira = 4,
        g7_ixrarex = 5
    }
}
