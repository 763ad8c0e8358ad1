/*
 * Shows ISearchable items in the platform's one-line list row, with DisplayItem choosing which of
 * the item's three display values appears. Callers set options through public fields or the
 * constructor overloads. The overloads chain so that the base constructor always stores the
 * context, items and display choice first. Inflator must be assigned before the list asks for
 * views, because GetView inflates new rows through it.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Mitevex.Core.ViewModel;
using Drawing = System.Drawing;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class GenericISearchableAdaptor : BaseAdapter<ISearchable>
    {
        public ISearchable[] items;
        Activity context;
        public Drawing.Color TextColor = Drawing.Color.Black;
        public Drawing.Color BackgroundColor = Drawing.Color.White;
        public int TextSize;
        public string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// Compared in GetView against ISearchable.SearchableEnum values cast to int.
        /// </summary>
        public int DisplayItem;

        public int NumColumns = 3;
        public LayoutInflater Inflator;

        public GenericISearchableAdaptor(Activity context, ISearchable[] items, int displayItem)
        {
            this.context = context;
            this.items = items;
            DisplayItem = displayItem;
        }

        public GenericISearchableAdaptor(Activity context, ISearchable[] items, int displayItem, Drawing.Color textColor)
            : this(context, items, displayItem)
        {

            TextColor = textColor;
            this.context = context;
        }

        public GenericISearchableAdaptor(Activity context, ISearchable[] items, int displayItem,
                    int textSize)
            : this(context, items, displayItem)
        {
            TextSize = textSize;
        }

        public GenericISearchableAdaptor(Activity context, ISearchable[] items, int displayItem,
                    Drawing.Color textColor, int textSize)
            : this(context, items, displayItem, textColor)
        {
            TextSize = textSize;
        }

        public GenericISearchableAdaptor(Activity context, ISearchable[] items, int displayItem,
            Drawing.Color textColor, Drawing.Color backgroundColor)
            : this(context, items, displayItem, textColor)
        {
            BackgroundColor = backgroundColor;
        }

        /// <summary>
        /// Chains through the overload that sets text colour and size, then sets the size again
        /// along with the background colour.
        /// </summary>
        public GenericISearchableAdaptor(Activity context, ISearchable[] items, int displayItem, 
            Drawing.Color textColor, int textSize, Drawing.Color backgroundColor)
            : this(context, items, displayItem, textColor, textSize)
        {
            TextSize = textSize;
            BackgroundColor = backgroundColor;
        }

        public override long GetItemId(int position)
        {
            // Uses the item's own Id, so the id belongs to the data rather than to the row
            // position.
            return items[position].Id;
        }

        public override ISearchable this[int position]
        {
            get { return items[position]; }
        }

        public override
        bool AreAllItemsEnabled()
        { return true; }
        public override bool IsEnabled(int position)
        { return true; }

        public override int Count
        {
            // Unlike the date adaptor, there is no null guard here: a null items array throws when
            // the list reads Count.
            get { return items.Length; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];

            View view = convertView;
            if (view == null)
            { // no view to re-use, create new
                // Inflates the platform's single-line list item layout, whose text view has the id
                // Android.Resource.Id.Text1.
                view = Inflator.Inflate(Android.Resource.Layout.SimpleListItem1, null);

                // The background is chosen only when a row is first inflated. It is the attr_main
                // colour when GetColorFromAttribute returns non-zero, and the white colour
                // resource otherwise.
                int color = ActivityHelper.GetColorFromAttribute(Resource.Attribute.attr_main, context);

                if (color != 0)
                {
                    view.SetBackgroundColor(new Android.Graphics.Color(color));
                }
                else
                {
                    view.SetBackgroundResource(Resource.Color.white);
                }
            }

            var txt = view.FindViewById<TextView>(Android.Resource.Id.Text1);

            // A TextSize of 0 or less leaves the layout's own text size in place.
            if (TextSize > 0)
            {
                txt.TextSize = TextSize;
            }

            // Any value at or below DisplayValue shows DisplayValue1, and DisplayValue2 and
            // DisplayValue3 select their matching fields.
            if (DisplayItem < (int)ISearchable.SearchableEnum.DisplayValue || DisplayItem == (int)ISearchable.SearchableEnum.DisplayValue)
            {
                txt.Text = item.DisplayValue1;
            }
            else if (DisplayItem == (int)ISearchable.SearchableEnum.DisplayValue2)
            {
                txt.Text = item.DisplayValue2;
            }
            else if (DisplayItem == (int)ISearchable.SearchableEnum.DisplayValue3)
            {
                txt.Text = item.DisplayValue3;
            }
            return view;
        }
    }
}
