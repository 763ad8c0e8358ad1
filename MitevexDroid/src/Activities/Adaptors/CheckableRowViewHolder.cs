using System;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// A list row with a checkbox and a name: binding shows the row's item, and a change of the
    /// checkbox made by the user is reported with the item bound last (so a reused row reports its
    /// own); a change made by binding is not reported.
    /// </summary>
    public class CheckableRowViewHolder<T> : Java.Lang.Object where T : class
    {
        protected readonly CheckBox box;
        protected readonly TextView txtName;
        private T item;
        private bool binding;

        public CheckableRowViewHolder(View view, int checkBoxId, int nameId, Action<CheckBox, T> itemChecked, int? textSize = null)
        {
            box = view.FindViewById<CheckBox>(checkBoxId);
            txtName = view.FindViewById<TextView>(nameId);
            if (textSize != null)
            {
                txtName.TextSize = textSize.Value;
            }
            box.CheckedChange += (s, e) =>
            {
                if (!binding && item != null)
                {
                    itemChecked?.Invoke(box, item);
                }
            };
        }

        /// <summary>
        /// Shows the item's name; a null isChecked leaves the checkbox as the user left it.
        /// </summary>
        public void Bind(T item, string name, bool? isChecked)
        {
            this.item = item;
            txtName.Text = name;
            if (isChecked != null)
            {
                binding = true;
                box.Checked = isChecked.Value;
                binding = false;
            }
        }
    }
}
