/*
 * Lists ISearchable items in a searchable list, showing each item's DisplayValue1 and, optionally,
 * a second line and an icon. The full array is kept in items and the rows actually shown in
 * matchItems. Count, ids, the indexer and GetView all read matchItems, which starts as the same
 * array, and the filter created in the constructor receives the adapter itself. Flags set before
 * rows are created decide which layout is inflated and which extra views are filled.
 */
using System;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Content;
using AndroidX.Core.Content;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Droid.Activities.Misc;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class GenericSimpleSingleTextWithSearchAdaptor : BaseAdapter<ISearchable>
    {
        public ISearchable[] items;
        /// <summary>
        /// The subset currently shown; when it is null the list has zero rows.
        /// </summary>
        public ISearchable[] matchItems;

        public Color SubTextColor;
        public Color TextColor = Color.Black;
        public Color BackgroundColor = Color.White;
        public int TextSize = 0;
        public int NumColumns = 3;

        Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";
        public string FilterText { get; set; }
        private Filter filter;
        /// <summary>
        /// Checked before shouldShowSubText, so when both flags are set the address layout and the
        /// farm address are used.
        /// </summary>
        public bool shouldShowAddress = false;
        public bool shouldShowSubText = false;
        public bool shouldShowIcon;

        public GenericSimpleSingleTextWithSearchAdaptor(Activity context, ISearchable[] items)
        {
            this.context = context;
            this.items = items;
            this.matchItems = items;
            this.filter = new GenericSimpleSingleTextFilter(this);
            // Resolved once, from the subTextColor resource, when the adapter is built.
            this.SubTextColor = new Color(ContextCompat.GetColor(context, Resource.Color.subTextColor));
        }

        public override long GetItemId(int position)
        {
            // Uses the item's own Id, so a row's id follows its item when filtering changes
            // positions.
            return matchItems[position].Id;
        }

        public override bool AreAllItemsEnabled()
        {
            return true;
        }

        public override bool IsEnabled(int position)
        {
            return true;
        }

        public override int Count
        {
            get { return (matchItems != null ? matchItems.Length : 0); }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Returns null instead of throwing when asked for a position past the end of
            // matchItems; for example, with 5 matches (indexes 0 to 4), position 5 returns null.
            if (position > this.matchItems.Count() - 1)
                return null;

            var item = matchItems[position];
            var view = convertView;

            // The layout is chosen only when inflating, and a recycled view keeps the layout it
            // was created with, so the flags should be set before the list first shows rows.
            if (view == null) // no view to re-use, create new
            {
                if (this.shouldShowAddress)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.GenericSimpleSingleTextWithAddress, null);
                }
                else if (this.shouldShowSubText)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.GenericSimpleSingleTextWithSubtext, null);
                }
                else
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.GenericSimpleSingleText, null);
                }
            }

            var txtName = view.FindViewById<TextView>(Resource.Id.txt_generic_simple_single_text);
            txtName.SetTextColor(TextColor);

            // Make the font a little bigger 
            if (this.TextSize > 0)
            {
                txtName.TextSize = this.TextSize;
            }

            txtName.Text = item.DisplayValue1;

            if (this.shouldShowAddress || this.shouldShowSubText)
            {
                var txtAddress = view.FindViewById<TextView>(Resource.Id.txt_text_view_two);
                if (this.shouldShowAddress)
                {
                    txtAddress.SetTextColor(this.shouldShowAddress ? TextColor : SubTextColor);
                }
                // Make the font a little bigger 
                if (this.TextSize > 0)
                {
                    txtAddress.TextSize = this.TextSize;
                }
                // With the address flag, the second line comes from FarmMaster.GetFarmAddress for
                // the item's id; otherwise it shows the id with a prefix, so Id 42 gives "ID:42".
                txtAddress.Text = this.shouldShowAddress ? FarmMaster.GetFarmAddress(item.Id) : String.Format("{0}{1}", "ID:", item.Id);
                // Made visible explicitly, since the second text view is filled only for these
                // flag combinations.
                txtAddress.Visibility = ViewStates.Visible;
            }

            if (shouldShowIcon)
            {
                var imgIcon = view.FindViewById<ImageView>(Resource.Id.icon_generic_simple_single_text);
                imgIcon.Visibility = ViewStates.Visible;

                // DisplayValue2 is compared as a string; only "1" shows the drawable that
                // BitmapUtils builds from a single glyph character.
                if (item.DisplayValue2.Equals("1"))
                {
                    imgIcon.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(context, '\uEA0E'.ToString()));
                }
                else
                {
                    // Clearing the image resets a recycled row that may still hold the icon of the
                    // item it showed before.
                    imgIcon.SetImageDrawable(null);
                }
            }
           

            return view;
        }

        /// <summary>
        /// Not an override; callers reach the filter through this property, and it is created once
        /// per adapter.
        /// </summary>
        public Filter Filter
        {
            get
            {
                return filter;
            }
        }

        public override ISearchable this[int position]
        {
            get
            {
                return matchItems[position];
            }
        }

       
    }
}
