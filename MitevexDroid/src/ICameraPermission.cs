using System.Threading.Tasks;

namespace Mitevex.Droid
{
    /// <summary>
    /// A screen that can ask for the camera permission; true once it is granted.
    /// </summary>
    public interface ICameraPermission
    {
        Task<bool> CheckPermission();
    }
}
