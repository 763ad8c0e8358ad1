/*
 * Shows a list of filter headings, and under each heading the values currently selected for that
 * filter appear as removable chips. GetView inflates a row or reuses a recycled one, caching its
 * views in a ViewHolder kept in the row's Tag. It then parses the entry of filterTypeList at the
 * same position into a FilterType and passes both to Bind. Bind asks ActivityHelper for that
 * type's selected values on this screen and adds one chip per value. Tapping a chip's close icon
 * removes the value through ActivityHelper, while tapping a row reports its position through
 * OnListItemTapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Braverix.CoreUi;
using Android.Content.Res;
using Mitevex.Core.ViewModel;
using Android.Content.PM;
using Color = Android.Graphics.Color;
using Android.OS;
using Mitevex.Core;
using AndroidX.Core.Content;
using Mitevex.Droid.Util;
using Google.Android.Material.Chip;
using static Android.Provider.CalendarContract;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class FilterAdapter : BaseAdapter<string>, View.IOnClickListener
    {
        /// <summary>
        /// The headings, one per row; a row's position indexes both this array and filterTypeList.
        /// </summary>
        public string[] items;
        /// <summary>
        /// FilterType names matched to rows by index; it may be shorter than items, and GetView
        /// handles that case.
        /// </summary>
        private List<string> filterTypeList;
        private ActivityHelper.FilterScreen filterScreen;
        public Color TextColor;
        Activity context;
        /// <summary>
        /// FontToUse and TextSize are read only when a row is first inflated, so changing them
        /// later affects only rows created afterwards.
        /// </summary>
        public string FontToUse = "OpenSans-Regular.ttf";
        public int TextSize;
        private Action<int> OnListItemTapped;
        bool isReadOnly;

        public FilterAdapter(Activity context, string[] items, AccessType accessType, List<string> filterTypeList, ActivityHelper.FilterScreen filterScreen, Action<int> OnListItemTapped)
        {
            this.context = context;
            this.items = items;
            TextSize = 0;
            this.filterTypeList = filterTypeList;
            this.filterScreen = filterScreen;
            // Any access type other than Write makes every row read-only.
            if (accessType == AccessType.Write)
                isReadOnly = false;
            else
                isReadOnly = true;
            this.OnListItemTapped = OnListItemTapped;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override string this[int position]
        {
            get { return items[position]; }            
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
            get { return items.Count(); }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            string heading = items[position];         

            FilterAdapter.ViewHolder view;

            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.filterlistitem, null);
                view = new FilterAdapter.ViewHolder();
                view.Initialize(convertView, FontToUse, TextSize);
                convertView.Tag = view;

                // isReadOnly is fixed for the adapter's lifetime, so styling a row once at
                // inflation is enough even when the row is recycled.
                if (isReadOnly)
                {
                    LinearLayout mainlayout = convertView.FindViewById<LinearLayout>(Resource.Id.mainviewlist);
                    ActivityHelper.SetViewForReadOnly(mainlayout);
                }

            }

            // The holder is read back from the Tag on both paths, so new and recycled rows are
            // bound the same way.
            view = (FilterAdapter.ViewHolder)convertView.Tag;

            var filterType = default(FilterType);
            // Rows beyond the end of filterTypeList fall back to the default FilterType;
            // Enum.Parse ignores case but throws on a name that is not a FilterType.
            if (position < filterTypeList.Count())
            {
                filterType = (FilterType)Enum.Parse(typeof(FilterType), filterTypeList[position], true);
            }

            view.Bind(context, heading, position, filterType, filterScreen);

            // The adapter itself handles row taps and reads the position from the holder stored in
            // the row's Tag.
            convertView.SetOnClickListener(this);


            return convertView;
        }

        private void OnItemClosed(int position)
        {
            filterTypeList.RemoveAt(position);
        }

        public void OnClick(View v)
        {
            // Position comes from the row's most recent Bind, so a recycled row reports the
            // position it now shows, not the one it was created for.
            var item = (ViewHolder)v.Tag;
            OnListItemTapped?.Invoke(item.Position);

        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag, and acts as the
        /// close-icon listener for every chip in its row.
        /// </summary>
        private class ViewHolder : Java.Lang.Object, View.IOnClickListener
        {
            private TextView txtHeading;
            private ImageView ivArrow;
            private LinearLayout llEdit;
            private Google.Android.Material.Chip.ChipGroup chipGroup;
            FilterType filter;
            ActivityHelper.FilterScreen screen;
            /// <summary>
            /// Rewritten on each Bind and read by the adapter's OnClick.
            /// </summary>
            public int Position;
            string _font;

            /// <summary>
            /// Runs once per inflated row; Bind then runs on every display of that row.
            /// </summary>
            public void Initialize(View view, string fontToUse, int TextSize)
            {
                txtHeading = view.FindViewById<TextView>(Resource.Id.lblfilterName);
                ActivityHelper.SetFont(txtHeading, fontToUse);
                _font = fontToUse;
                
                llEdit = view.FindViewById<LinearLayout>(Resource.Id.editLayout);
                ivArrow = view.FindViewById<ImageView>(Resource.Id.ivTimeArrow);
                chipGroup = view.FindViewById<Google.Android.Material.Chip.ChipGroup>(Resource.Id.chipGroup);

                // The constructor leaves TextSize at 0, which keeps the size set in the layout.
                if (TextSize > 0)
                {
                    txtHeading.TextSize = TextSize;
                }
            }

            /// <summary>
            /// filter and screen are kept so that IsCloseIconVisible and the close-icon handler act
            /// on the type this row currently shows.
            /// </summary>
            public void Bind(Activity context, string heading, int position, FilterType filterType, ActivityHelper.FilterScreen filterScreen)
            {
                this.filter = filterType;
                this.screen = filterScreen;

                txtHeading.Text = heading;                
                this.Position = position;

                // Chips from the previous binding are removed first, since rows are recycled.
                chipGroup.RemoveAllViews();

                List<string> selectedItemList = ActivityHelper.GetSelectedItemListFromType(filterType, filterScreen);

                // This close icon drawable is shared by all chips in the row; it is later replaced
                // by the arrow drawable for the row's arrow.
                Android.Graphics.Drawables.Drawable drawable = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols._59675, 22, new Color(ContextCompat.GetColor(context, Resource.Color.gray)));

                // A null or empty selection hides the chip group entirely, so no empty space is
                // left under the heading.
                if (selectedItemList != null && selectedItemList.Count() > 0)
                {
                    chipGroup.Visibility = ViewStates.Visible;

                    foreach (string item in selectedItemList)
                    {
                        // Each value gets its own inflated chip, and this holder listens for its
                        // close icon.
                        Chip chip = (Chip)Android.Views.LayoutInflater.From(context).Inflate(Resource.Layout.sm_chip_item, null);
                        chip.SetOnCloseIconClickListener(this);
                        chip.Text = item;
                        ActivityHelper.SetFont(chip, "OpenSans-Bold.ttf");
                        chip.CloseIcon = drawable;
                        // These filter types are on/off settings, so their chips cannot be
                        // removed.
                        chip.CloseIconVisible = IsCloseIconVisible();

                        chipGroup.AddView(chip);
                    }
                }
                else
                {
                    chipGroup.Visibility = ViewStates.Gone;
                }


                drawable = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols._59667, 32, new Color(ContextCompat.GetColor(context, Resource.Color.relativds_orange)));
                ivArrow.SetImageDrawable(drawable);
            }

            /// <summary>
            /// Returns false for the three listed types and true for every other FilterType.
            /// </summary>
            private bool IsCloseIconVisible()
            {
                if (((filter == FilterType.ShowBestGuessData) || (filter == FilterType.ShowHmsInTables) || (filter == FilterType.UseFullDate)))
                    return false;
                                
                return true;
            }


            public void OnClick(View v)
            {
                // The chip's text is the value passed to RemoveSelectedItem, so it must match the
                // stored value exactly as it was shown.
                string stringValue = ((Chip)v).Text;
                // The chip is removed from view at once; the selection store is updated after
                // that, and the row shows the store again on its next bind.
                chipGroup.RemoveView(v);

                ActivityHelper.RemoveSelectedItem(filter, stringValue, screen);
            }
        }
    }
}
