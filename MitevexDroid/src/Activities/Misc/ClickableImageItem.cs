/*
 * Plain data holder that pairs an id, a text label and an Android image resource id for one image
 * item, with no behavior of its own.
 */
using Mitevex.Core.Util;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Runtime.CompilerServices;
using static Android.Widget.ImageView;

namespace Mitevex.Droid.Activities.Misc
{
    public class ClickableImageItem
    {
        public string id { get; set; }
        public string TextLabel { get; set; }
        public int ImageResourceId { get; set; }
    }
}
