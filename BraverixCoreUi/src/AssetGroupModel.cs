/*
 * Groups asset view models into an observable collection for a grouped list, with a title, an id
 * and an Expanded flag whose changes are reported through the collection's own PropertyChanged
 * event. One constructor builds an empty group from a title; the other fills the group from either
 * the device assets or the regular assets of a group view model.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Xamarin.Forms;
using Mitevex.Core.ViewModel;

namespace Braverix.CoreUi
{
	public class AssetGroupModel :  ObservableCollection<AssetViewModel>, INotifyPropertyChanged
	{
		private bool _expanded;
		public string Title { get; set; }
		public string ShortName { get; set; }
		public int AssetGroupId { get; set; }

		public bool Expanded {
			get {
				return _expanded;
			}
			set {
				// Only a real change raises the event, so setting the same value twice notifies
				// once.
				if (_expanded != value ) {
					_expanded = value;
					OnPropertyChanged ("Expanded");
				}

			}
		}

		protected virtual void OnPropertyChanged (string propertyName)
		{
			base.OnPropertyChanged (new PropertyChangedEventArgs (propertyName));
		}

		public static readonly BindableProperty ExpandedProperty =
			BindableProperty.Create ("Expanded", typeof(bool), typeof(MitevexLabel), true);

		public AssetGroupModel(string groupTitle, int assetGroupId, bool expanded = true)
		{
			this.Title = groupTitle;
			this.AssetGroupId =  assetGroupId;
			// Takes the first character, so an empty title makes Substring throw
			// ArgumentOutOfRangeException.
			this.ShortName = groupTitle.Substring(0,1);
			this.Expanded = expanded;
		}

		public AssetGroupModel(AssetGroupViewModel group, bool isFromDevice =false,bool expanded = true)
		{
			this.Title = group.Name;
			this.AssetGroupId = group.Id;
			this.Expanded = expanded;
			if (isFromDevice) {
				foreach (var asset in group.DeviceAssets) {
					this.Add(asset);
				}
			} else {
				foreach (var asset in group.Assets) {
					this.Add(asset);
				}
			}
		}
	}
}
