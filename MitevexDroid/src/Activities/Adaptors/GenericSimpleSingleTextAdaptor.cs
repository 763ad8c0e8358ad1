/*
 * Displays an array of strings as rows of one TextView each, inflating the GenericSimpleSingleText
 * layout only when the list has no view to recycle. Public fields set the text color, the size and
 * a theme-dependent highlight before the list asks for views. The constructors chain, so each
 * overload applies its own values on top of the two-argument one.
 */
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using Braverix.CoreUi;
using AndroidX.Core.Content;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class GenericSimpleSingleTextAdaptor : BaseAdapter<string>
    {
        /// <summary>
        /// Public and read directly by the indexer and GetView, so replacing it changes what rows
        /// show; a null array gives a count of zero.
        /// </summary>
        public string[] items;

        public Color TextColor = Color.Black;
        public Color BackgroundColor = Color.White;
        /// <summary>
        /// Zero or less keeps the size from the layout; a positive value is applied to every row.
        /// </summary>
        public int TextSize=0;
        public int NumColumns = 3;

        Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// When true, GetView replaces the background and the TextColor chosen earlier with colors
        /// taken from the current theme.
        /// </summary>
        public bool changeBackground = false;

        public GenericSimpleSingleTextAdaptor(Activity context, string[] items)
        {
            this.context = context;
            this.items = items;
        }

        public GenericSimpleSingleTextAdaptor(Activity context, string[] items, Color textColor) : this(context, items)
        {
            this.TextColor = textColor;
        }

        public GenericSimpleSingleTextAdaptor(Activity context, string[] items, int textSize) : this(context, items)
        {
            this.TextSize = textSize;
        }

        public GenericSimpleSingleTextAdaptor(Activity context, string[] items, Color textColor, int textSize) : this(context, items, textColor)
        {
            this.TextSize = textSize;
        }

        public GenericSimpleSingleTextAdaptor(Activity context, string[] items, Color textColor, Color backgroundColor) : this(context, items, textColor)
        {
            this.BackgroundColor = backgroundColor;
        }

        public GenericSimpleSingleTextAdaptor(Activity context, string[] items, Color textColor, int textSize, Color backgroundColor) : this(context, items, textColor, textSize)
        {
            this.TextSize = textSize;
            this.BackgroundColor = backgroundColor;
        }

        public override long GetItemId(int position)
        {
            // Every row reports id 0, so ids cannot tell rows apart.
            return 0;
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
            get { return (items != null ? items.Length : 0); }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The item is read before the view is prepared, so a position beyond items throws
            // instead of returning null.
            var item = items[position];
            var view = convertView;

            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.GenericSimpleSingleText, null);

            // Recycled views come from the same layout, so the text view is always found under the
            // same id.
            var txtName = view.FindViewById<TextView>(Resource.Id.txt_generic_simple_single_text);
            txtName.SetTextColor(TextColor);

            // Make the font a little bigger
            if (this.TextSize > 0)
            {
                txtName.TextSize = this.TextSize;
            }

            txtName.Text = item;
            if (changeBackground)
            {
                // When IsMitevexTheme is true the row gets the tab background with the
                // selected-text color; any other theme uses the selected-text color as the
                // background with the primary text color.
                if (Braverix.CoreUi.AppTheme.Instance.IsMitevexTheme)
                {
                    view.SetBackgroundResource(Resource.Color.tab_background_color);
                    txtName.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.primary_text_selected_color)));
                }
                else
                {
                    view.SetBackgroundResource(Resource.Color.primary_text_selected_color);
                    txtName.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.primary_text_color)));
                } 
            }
          
            return view;

        }
    }
}
