/*
 * Builds a page whose whole content is a hybrid-type Google map that shows the user's location,
 * and holds a template for selectable list cells. The page hides the base change event with its
 * own, which CallPropertyChanged raises on the UI thread when the mainThread flag is false.
 */
using System;
using Mitevex.Core;
using System.ComponentModel;

using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace Braverix.CoreUi
{
	public partial class FarmMasterMapView : MitevexContentPage,INotifyPropertyChanged
	{
        /// <summary>
        /// Created in the constructor and set as the page's content.
        /// </summary>
        Map map;
        Pin viewpin;

        /// <summary>
        /// 選択可能な項目のテンプレート
        /// </summary>
        DataTemplate selectableItemTemplate = new DataTemplate(() =>
        {
            var cell = new MitevexSelectableViewCell();
            // Each cell's text comes from the item's Item value, formatted one-way through
            // WeatherDateFilterConverter.
            cell.SetBinding(MitevexSelectableViewCell.TextProperty, new Binding("Item", BindingMode.OneWay, new WeatherDateFilterConverter()));
            cell.SetBinding(MitevexSelectableViewCell.IsSelectedProperty, new Binding("IsSelected"));
            return cell;
        });

        /// <summary>
        /// Because of "new", handlers attached through the base type are not raised by
        /// CallPropertyChanged.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;
        
        public void CallPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                if (!mainThread)
                {
                    // Posting to the main thread is asynchronous, so subscribers run after this
                    // method returns.
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(
                        () => { this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
                    );
                }
                else
                {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

                }
            }
        }

        /*===========================================================================================
		                                    構築・破棄
        ===========================================================================================*/
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FarmMasterMapView()
		{
			InitializeComponent();
            map = new GoogleMap() {
                IsShowingUser = true,
                MapType = MapType.Hybrid,
            };

            // Replaces any content that InitializeComponent set.
            this.Content = map;

        }
        
    }
}
