/*
 * Supplies rows for a dialog of string options, drawing each with a fixed font, size, height and
 * background, and greying out options that are also in the disabled list. Both text colours are
 * resolved once in the constructor from colour resources, but the background colour is looked up
 * on every GetView call. Rows reuse a recycled view when one is given and otherwise inflate the
 * platform's one-line list item. Its Text1 view is then fully restyled each time, so a recycled
 * row keeps no earlier colour.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Mitevex.Droid.Util;
using AndroidX.Core.Content;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class DialogSeedOrderAdapter : BaseAdapter<String>
    {
        private List<string> items;
        private List<string> disabledItems;
        private Activity context;
        private string FontToUse = "OpenSans-Regular.ttf";
        private int textSize;
        private Color disabledTextColor;
        private Color enabledTextColor;

        public DialogSeedOrderAdapter(Activity context, List<string> items, List<string> disabledItems, int textSize)
        {
            this.context = context;
            this.items = items;
            this.disabledItems = disabledItems;
            this.textSize = textSize;
            // ContextCompat resolves the colour resource to an ARGB int, which is then wrapped as
            // a Color.
            this.disabledTextColor = new Color(ContextCompat.GetColor(context, Resource.Color.base_grey2));
            this.enabledTextColor = new Color(ContextCompat.GetColor(context, Resource.Color.button_primary));
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, so they change if the list is reordered.
            return position;
        }

        public override string this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A position past the last item returns null without inflating anything.
            if (position > items.Count() - 1)
                return null;

            string item = items[position];
            View view = convertView;
            if (view == null)
            {
                // No view to re-use, create new
                view = context.LayoutInflater.Inflate(Android.Resource.Layout.SimpleListItem1, null);
            }

            // Starting from the enabled colour resets a recycled row that was greyed before.
            Color viewColor = this.enabledTextColor;

            view.SetBackgroundColor(new Color(ContextCompat.GetColor(context, Resource.Color.list_background)));

            TextView text1 = (TextView)view.FindViewById(Android.Resource.Id.Text1);

            // The disabled check uses string equality and scans the disabled list once per row.
            if (disabledItems.Contains(item))
            {
                viewColor = this.disabledTextColor;
            }

            text1.Text = item;
            text1.SetFont(FontToUse);
            text1.TextSize = textSize;
            text1.SetTextColor(viewColor);
            // TextView.SetHeight takes pixels, so 150 is raw pixels rather than dp.
            text1.SetHeight(150);

            return view;
        }

    }

}
