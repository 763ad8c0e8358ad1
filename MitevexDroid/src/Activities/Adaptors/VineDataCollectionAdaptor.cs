using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The options of a plant's observation as a grid of buttons (the plant data grids): a tap
    /// reports the option's position, the selected options are shown highlighted (in the option's
    /// own colour when the observation type says so), and one position may be kept hidden as a
    /// spacer. Read-only access shows the options without reporting taps.
    /// </summary>
    public class VineDataCollectionAdaptor : BaseAdapter<ObservationTypeOptionViewModel>
    {
        private readonly Activity context;
        private readonly ObservationTypeOptionViewModel[] items;
        private readonly Action<int> itemClick;
        private readonly AccessType accessType;
        private readonly ObservationTypeViewModel observationType;
        private readonly HashSet<int> selectedPositions = new HashSet<int>();
        private readonly Dictionary<Button, int> shownPositions = new Dictionary<Button, int>();
        private int hideElementIndex = -1;

        public VineDataCollectionAdaptor(Activity context, ObservationTypeOptionViewModel[] items, Action<int> itemClick, AccessType accessType, ObservationTypeViewModel observationType)
        {
            this.context = context;
            this.items = items ?? new ObservationTypeOptionViewModel[0];
            this.itemClick = itemClick;
            this.accessType = accessType;
            this.observationType = observationType;
        }

        /// <summary>
        /// Several options may be selected at once when the observation type allows it.
        /// </summary>
        public bool MultiSelect => observationType != null && observationType.IsMultipleSelect;

        public void SetSelectedItem(int position, bool isSelected = true)
        {
            if (isSelected)
            {
                if (!MultiSelect)
                {
                    selectedPositions.Clear();
                }
                selectedPositions.Add(position);
            }
            else
            {
                selectedPositions.Remove(position);
            }
        }

        public void ClearSelected()
        {
            selectedPositions.Clear();
        }

        public void SetHideElementIndex(int position)
        {
            hideElementIndex = position;
        }

        public override ObservationTypeOptionViewModel this[int position] => items[position];

        public override int Count => items.Length;

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.vine_data_collection_item, parent, false);
            var button = view.FindViewById<Button>(Resource.Id.vineDataCollection_btnOption);
            var item = items[position];

            button.Text = item.Description;
            shownPositions[button] = position;
            view.Visibility = position == hideElementIndex ? ViewStates.Invisible : ViewStates.Visible;
            button.Enabled = accessType != AccessType.ReadOnly && accessType != AccessType.None;

            if (selectedPositions.Contains(position))
            {
                var selectedColor = observationType != null && observationType.IsSelectWithOptionColor && !string.IsNullOrEmpty(item.Color)
                    ? Android.Graphics.Color.ParseColor(item.Color)
                    : new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.mitevex_greentag));
                button.SetBackgroundColor(selectedColor);
                button.SetTextColor(Android.Graphics.Color.White);
            }
            else
            {
                button.SetBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.vin_filter_view_default_color)));
                button.SetTextColor(Android.Graphics.Color.Black);
            }

            // The handler is attached once per inflated cell; the position shown is looked up.
            if (convertView == null)
            {
                button.Click += Button_Click;
            }
            return view;
        }

        private void Button_Click(object sender, EventArgs e)
        {
            var position = shownPositions[(Button)sender];
            if (position != hideElementIndex)
            {
                itemClick?.Invoke(position);
            }
        }
    }
}
