using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// A list of rows with a main text (items) and, below it, an additional text of the same
    /// position (AdditonalItems), as the account drawer lists organization and account names.
    /// The additional line is shown only when showAdditionalText is set and the row has one.
    /// </summary>
    public class GenericSimpleDoubleTextAdaptor : BaseAdapter<string>
    {
        public string[] items;
        public string[] AdditonalItems;

        public Color TextColor = Color.Black;
        public Color AdditionalTextColor = Color.Gray;
        public int TextSize = 0;

        private readonly Activity context;
        private readonly bool showAdditionalText;

        public GenericSimpleDoubleTextAdaptor(Activity context, string[] items, bool showAdditionalText)
        {
            this.context = context;
            this.items = items;
            this.showAdditionalText = showAdditionalText;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override string this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items != null ? items.Length : 0; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.GenericSimpleDoubleText, null);

            var txtMain = view.FindViewById<TextView>(Resource.Id.txt_generic_simple_double_text_main);
            var txtAdditional = view.FindViewById<TextView>(Resource.Id.txt_generic_simple_double_text_additional);
            txtMain.SetTextColor(TextColor);
            txtAdditional.SetTextColor(AdditionalTextColor);
            if (TextSize > 0)
            {
                txtMain.TextSize = TextSize;
            }

            var additional = AdditonalItems != null && position < AdditonalItems.Length ? AdditonalItems[position] : null;
            // An entry without a main text shows its additional text in its place.
            if (string.IsNullOrEmpty(items[position]))
            {
                txtMain.Text = additional;
                txtAdditional.Visibility = ViewStates.Gone;
            }
            else
            {
                txtMain.Text = items[position];
                txtAdditional.Text = additional;
                txtAdditional.Visibility = showAdditionalText && !string.IsNullOrEmpty(additional) ? ViewStates.Visible : ViewStates.Gone;
            }
            return view;
        }
    }
}
