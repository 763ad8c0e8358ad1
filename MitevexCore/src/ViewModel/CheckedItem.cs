using System.ComponentModel;

namespace Mitevex.Core.ViewModel
{
	/// <summary>
	/// A list row of a selection list: the item and whether it is checked. IsSelected raises
	/// PropertyChanged so a bound cell shows its check mark.
	/// </summary>
	public class CheckedItem<T> : INotifyPropertyChanged
	{
		private bool isSelected;

		public event PropertyChangedEventHandler PropertyChanged;

		public CheckedItem(T item, bool isSelected = false)
		{
			Item = item;
			this.isSelected = isSelected;
		}

		public T Item { get; set; }

		public bool IsSelected
		{
			get { return isSelected; }
			set
			{
				if (isSelected != value)
				{
					isSelected = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
				}
			}
		}
	}
}
