/*
 * Supplies the rows of a checkable list of expense categories, where each row shows a category
 * name beside a checkbox. GetView inflates a row only when no recycled view is offered, builds a
 * ViewHolder for it, and stores that holder in the view's Tag. Each later call only rebinds the
 * holder. The holder's checkbox handler is wired once, when the holder is built, and reports the
 * id most recently bound to it, so a ticked box always names the category the row currently shows.
 */
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.Graphics;
using Mitevex.Core.ViewModel;
using System.Collections.Generic;
using Android.App;
using Android.Media;
using Mitevex.Droid.Util;
using Mitevex.Core;
using Mitevex.Core.Util;
using Android.Text;
using System;

namespace Mitevex.Droid.Activities.Adaptors
{
	public class ExpenseCategoryAdaptor : BaseAdapter<OtherExpenseCategoryViewModel>
	{
		public List<OtherExpenseCategoryViewModel> items;
		Activity context;
        /// <summary>
        /// Handed only the category id, never the new checked state, and fires for both ticking and
        /// unticking. Holders copy this delegate when they are built, so reassigning it later
        /// reaches only rows inflated afterwards.
        /// </summary>
        public System.Action<int> ItemWasChecked;
        /// <summary>
        /// Read only when a row is first inflated, so a change affects new rows only.
        /// </summary>
        public string FontToUse;
        bool isReadOnly;
        public ExpenseCategoryAdaptor(Activity context, List<OtherExpenseCategoryViewModel> items, System.Action<int> checkChanged, AccessType accessType)
		{
            this.FontToUse = "OpenSans-Regular.ttf";
			this.ItemWasChecked = checkChanged;
			this.context = context;
			this.items = items;
			// Any access type other than Write makes every inflated row read-only.
			if (accessType == AccessType.Write)
			{
				this.isReadOnly = false;
			}
			else
			{
				this.isReadOnly = true;
			}
		}
		public override long GetItemId(int position)
		{
			// The list's item id is the category's own Id, not its position.
			return this.items[position].Id;
		}
        public override OtherExpenseCategoryViewModel this[int position]
		{
			get { return this.items[position]; }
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
			get { return this.items.Count; }
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var pft = this.items[position];
			ViewHolder holder;
			var view = convertView;
			if (view == null)
			{
				view = context.LayoutInflater.Inflate(Resource.Layout.ExpensesSingleTextOption, null);

				holder = new ViewHolder();
                holder.Initialize(view, FontToUse, this.ItemWasChecked);
				view.Tag = holder;
				if (isReadOnly)
				{
					// Applied only at inflation; a recycled view already carries this setting from
					// when it was created.
					ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.viewForReadOnly));
				}
			}
			holder = (ViewHolder)view.Tag;
			// Tagging the view with the category id lets code holding only the row view tell which
			// category it shows.
			view.Id = pft.Id;
			holder.Bind(pft.Name, pft.Id);

			return view;
		}

		class ViewHolder : Java.Lang.Object
		{
			TextView txtVar1;
			CheckBox box;
			int id;

            public void Initialize(View view, string fontToUse, System.Action<int> checkChanged)
			{
				txtVar1 = view.FindViewById<TextView>(Resource.Id.txtVar1);
                ActivityHelper.SetFont(txtVar1, fontToUse);
				box = view.FindViewById<CheckBox>(Resource.Id.chk);
				// The lambda reads the holder's id field when the event fires, not when the
				// handler is attached, so it reports whatever Bind set last.
				box.CheckedChange += (s, e) =>
				{
					if (checkChanged != null)
					{
                        checkChanged(id);
					}
				};
			}

			public void Bind(string name, int id)
			{
				// A recycled row drops its tick while it still reports the category it showed (the
				// callback takes that one off the selection), then reports the category it shows now.
				box.Checked = false;
				this.id = id;
				this.txtVar1.Text = name;
			}
		}
	}
}
