using System;
using Mitevex.Core.ViewModel;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// List adapter for choosing grain lots; each row shows the lot, its volume and a checkbox, and
    /// reports checkbox changes through the supplied callback.
    /// </summary>
    public class GenericSimpleMultipleSelectAdaptor : BaseAdapter<FarmBinTransactionViewModel.LotGroup>
    {
        public FarmBinTransactionViewModel.LotGroup[] items;
        private readonly Action<CheckBox,int> _checkChanged;
        private CheckBox cbOption;
        public Color TextColor = Color.Black;
        public Color BackgroundColor = Color.White;
        public int TextSize;
        public int NumColumns = 3;
        Android.App.Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";


        /// <summary>
        /// The callback receives the checkbox that changed and the position of the lot its row
        /// shows.
        /// </summary>
        public GenericSimpleMultipleSelectAdaptor(Android.App.Activity context, FarmBinTransactionViewModel.LotGroup[] items, Action<CheckBox,int> checkChanged)
        {
            this.context = context;
            this.items = items;
            _checkChanged = checkChanged;
        }


        public override long GetItemId(int position)
        {
            return 0;
        }

        public override FarmBinTransactionViewModel.LotGroup this[int position]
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
            // A null array counts as an empty list, so the adapter can be built before its lots
            // are known.
            get { return items?.Length ?? 0; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            View view = convertView;
            // Handlers are set only when a new row is inflated; the texts, and the position the
            // checkbox reports, are set on every call, as a recycled row shows another lot.
            if (view == null) // no view to re-use, create new
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.spray_application_lot_select_entry, null);

                var cbOption = view.FindViewById<CheckBox>(Resource.Id.cb_option);
                // The handler reports the position kept in the checkbox's tag, the lot the row
                // shows now.
                cbOption.CheckedChange += (sender, args) =>
                {
                    _checkChanged?.Invoke(sender as CheckBox, (int)((CheckBox)sender).Tag);
                };
                // Tapping anywhere on the row toggles the checkbox, which in turn fires the change
                // callback.
                view.Click += (sender, args) =>
                {
                    cbOption.Checked = !cbOption.Checked;
                };
            }

            //Set Texts
            var checkBoxTextView = view.FindViewById<TextView>(Resource.Id.checkBoxText);
            checkBoxTextView.TextSize = 16;
            checkBoxTextView.Text = item.ToString();

            var textView = view.FindViewById<TextView>(Resource.Id.textView);
            textView.TextSize = 16;
            textView.Text = item.Volume.ToString("n2");

            var lotTextView = view.FindViewById<TextView>(Resource.Id.lotText);
            lotTextView.TextSize = 16;
            // The lot label comes from the localized string resource followed by a space and
            // the lot value.
            lotTextView.Text = view.Context.GetString(Resource.String.lot) + " " + item.Lot;

            // A recycled row drops its tick while it still reports the lot it showed (the callback
            // takes that one off the selection), then reports this lot.
            var box = view.FindViewById<CheckBox>(Resource.Id.cb_option);
            box.Checked = false;
            box.Tag = position;
            return view;
        }
    }
}
