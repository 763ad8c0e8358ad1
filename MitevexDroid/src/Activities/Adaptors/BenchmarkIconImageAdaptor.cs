/*
 * Feeds a list or spinner with FieldBenchmarkIcon entries, building the closed view and the open
 * drop-down rows the same way. A null array is treated as empty. Each row's id is the icon's
 * fbi_id, which also selects the marker drawable shown.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The benchmark icons to pick from in the map's benchmark editor: each row shows the marker
    /// picture the map draws for the icon (BitmapUtils.GetMapMarkerResourceId) and its name.
    /// </summary>
    public class BenchmarkIconImageAdaptor : BaseAdapter<FieldBenchmarkIcon>
    {
        private readonly Activity context;
        private readonly FieldBenchmarkIcon[] icons;

        public BenchmarkIconImageAdaptor(Activity context, FieldBenchmarkIcon[] icons)
        {
            this.context = context;
            this.icons = icons ?? new FieldBenchmarkIcon[0];
        }

        /// <summary>
        /// Indexes the array directly, so a position outside it throws.
        /// </summary>
        public override FieldBenchmarkIcon this[int position] => icons[position];

        public override int Count => icons.Length;

        public override long GetItemId(int position)
        {
            return icons[position].fbi_id;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled row is reused as is, and both its image and its text are rebound below.
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.BenchmarkIconItem, parent, false);
            var icon = icons[position];
            view.FindViewById<ImageView>(Resource.Id.ivBenchmarkIcon).SetImageResource(BitmapUtils.GetMapMarkerResourceId(icon.fbi_id));
            // The description is shown when present, otherwise the name.
            view.FindViewById<TextView>(Resource.Id.tvBenchmarkIconName).Text = string.IsNullOrEmpty(icon.fbi_description) ? icon.fbi_name : icon.fbi_description;
            return view;
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            // The open drop-down shows the same picture-and-name row as the closed view.
            return GetView(position, convertView, parent);
        }
    }
}
