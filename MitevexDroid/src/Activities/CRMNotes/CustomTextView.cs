/*
 * Text view that shows a check-mark icon on its right side while selected and removes it when
 * deselected.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Widget;
using Android.Graphics.Drawables.Shapes;

namespace Mitevex.Droid.Activities.CRMNotes
{
    public class CustomTextView : TextView
    {
        public CustomTextView(Context context) : base(context)
        {
        }

        public CustomTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override void DispatchSetSelected(bool selected)
        {
            base.DispatchSetSelected(selected);

            // Passing 0 for a side means no drawable there, so only the right slot changes.
            SetCompoundDrawablesWithIntrinsicBounds(0, 0, selected ? Resource.Mipmap.ic_ck : 0, 0);
        }
    }
}
