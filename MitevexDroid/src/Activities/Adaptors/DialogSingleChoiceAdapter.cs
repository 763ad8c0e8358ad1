/*
 * Shows a list of strings as single-choice rows in a dialog. Each row is a CheckedTextView whose
 * left icon switches between an empty blue color wheel and a half-full orange one as the row's
 * checked state changes. The icon is built only when a row is inflated, while the text, font and
 * the text size given to the constructor are applied on every bind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using AndroidX.Core.Content;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using Mitevex.Droid.Util;
using Android.Graphics;
using Android.Graphics.Drawables;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Adaptors
{
    // The adapter for a single choice dialog list.
    public class DialogSingleChoiceAdapter : BaseAdapter<string>
    {
        // a place to hold our items
        public List<string> items;
        // our activity context
        private Activity context;
        private string FontToUse = "OpenSans-Regular.ttf";
        private int textSize;

        public DialogSingleChoiceAdapter(Activity context, List<string> items, int textSize)
        {
            // take a reference to our parameters
            this.context = context;
            this.items = items;
            this.textSize = textSize;
        }

        // return the item id
        public override long GetItemId(int position)
        {
            // The id is the position, since plain strings carry no id of their own.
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
            // A position past the end yields no view; e.g. with 3 strings, position 3 returns
            // null.
            if (position > items.Count() - 1)
            {
                return null;
            }

            string item = items[position];
            ViewHolder holder;

            // re-use an existing view, if one is available
            var view = convertView;
            // otherwise create a new one
            if (view == null)
            {
                holder = new DialogSingleChoiceAdapter.ViewHolder();
                view = context.LayoutInflater.Inflate(Resource.Layout.SimpleListView, null);
                holder.Initialize(view);
                view.Tag = holder;

                // Only a CheckedTextView root gets the icon; ViewHolder.Initialize casts the root
                // to CheckedTextView, so the SimpleListView layout's root must be one.
                var text_view = view as CheckedTextView;
                if (text_view != null)
                {
                    var orange = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.accent_orange));
                    var blue = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.complementary_blue));

                    // create icon 
                    var stateListOfDrawablesIcon = new StateListDrawable();
                    var off_drawableIcon = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols.colorwheel_empty, 20, blue);
                    var on_drawableIcon = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols.colorwheel_half_full, 20, orange);

                    // The checked entry is added before the empty state set because a
                    // StateListDrawable uses the first entry that matches, and the empty set
                    // matches every state; in the other order the orange icon would never show.
                    stateListOfDrawablesIcon.AddState(new int[] { Android.Resource.Attribute.StateChecked }, on_drawableIcon);
                    stateListOfDrawablesIcon.AddState(new int[] { }, off_drawableIcon);

                    // The state list is placed as the left compound drawable, at its intrinsic
                    // size.
                    text_view.SetCompoundDrawablesWithIntrinsicBounds(stateListOfDrawablesIcon, null, null, null);
                }
            }

            holder = (ViewHolder)view.Tag;
            holder.Bind(item,FontToUse,textSize);

            return view;
        }

        class ViewHolder : Java.Lang.Object
        {
            CheckedTextView txtVar1;

            public void Initialize(View view)
            {
                txtVar1 = (CheckedTextView)view;
                // Row height is fixed at 150 pixels.
                txtVar1.SetHeight(150);
            }

            public void Bind(string DisplayValue1, string fontToUse, int textSize)
            {
                txtVar1.Text = DisplayValue1;
                ActivityHelper.SetFont(txtVar1, fontToUse);
                // TextSize is in scaled pixels and comes from the constructor's textSize.
                txtVar1.TextSize = textSize;
            }
        }
    }
}
