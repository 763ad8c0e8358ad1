/*
 * Selectable item with property-change notification, a settable IsSelected flag and a settable
 * SelectCommand.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace Mitevex.Core
{
    public interface ISelectable : INotifyPropertyChanged
    {
        bool IsSelected { get; set; }

        ICommand SelectCommand { get; set; }
    }
}
