/*
 * Lists users available for impersonation, each row showing the full name above the username in
 * the same two-line layout the farm-address list uses. The full array is kept in items and the
 * displayed subset in matchItems. Every row, count, id and indexer lookup goes through matchItems,
 * and the filter built in the constructor is given the adapter itself.
 */
using System;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Content;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Droid.Activities.Misc;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Sync;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class ImpersonationSingleTextWithSearchAdaptor : BaseAdapter<ImpersonationUserInfo>
    {
        public ImpersonationUserInfo[] items;
        public ImpersonationUserInfo[] matchItems;

        public Color TextColor = Color.Black;
        public Color BackgroundColor = Color.White;
        public int TextSize = 0;
        public int NumColumns = 3;

        Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";
        public string FilterText { get; set; }
        private Filter filter;

        public ImpersonationSingleTextWithSearchAdaptor(Activity context, ImpersonationUserInfo[] items)
        {
            this.context = context;
            this.items = items;
            // Both fields start as the same array, so before any filtering every user is shown.
            this.matchItems = items;
            this.filter = new ImpersonationSimpleSingleTextFilter(this);
        }

        public override long GetItemId(int position)
        {
            // The user's ID is converted to long for the list's item id, so the row id follows the
            // user and not the position.
            return Convert.ToInt64(matchItems[position].ID);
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
            // A position past the last match returns null instead of raising an index error.
            if (position > this.matchItems.Count() - 1)
                return null;

            var item = matchItems[position];
            var view = convertView;

            // Always the address layout, because its second text view holds the username.
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.GenericSimpleSingleTextWithAddress, null);


            var txtName = view.FindViewById<TextView>(Resource.Id.txt_generic_simple_single_text);
            txtName.SetTextColor(TextColor);

            // Make the font a little bigger 
            if (this.TextSize > 0)
            {
                txtName.TextSize = this.TextSize;
            }

            // First and last names are joined with one space, so "Ana" and "Ruiz" give "Ana Ruiz";
            // a null part leaves a trailing or leading space.
            txtName.Text = item.FirstName +" "+ item.LastName;

            var txtUsername = view.FindViewById<TextView>(Resource.Id.txt_text_view_two);
            // The username line uses the same color and size rule as the name.
            txtUsername.SetTextColor(TextColor);
            // Make the font a little bigger 
            if (this.TextSize > 0)
            {
                txtUsername.TextSize = this.TextSize;
            }

            txtUsername.Text = item.Username;
            return view;
        }

        public Filter Filter
        {
            get
            {
                return filter;
            }
        }

        public override ImpersonationUserInfo this[int position]
        {
            get
            {
                return matchItems[position];
            }
        }
    }
}
