/*
 * Shows dialogs from a DialogViewModel with a nullable bool result, toasts lasting three seconds
 * by default, and a progress bar.
 */
using System.Threading.Tasks;

namespace Mitevex.Core
{
    public interface IDialogService
    {
        Task<bool?> ShowAsync(DialogViewModel settings);

        void ShowToast(string message, int durationSec = 3);

        void ShowProgressBar(string message, string title);

        void HideProgressProgressBar();
    }
}
