/*
 * Binds a list of FieldReportViewModel items to list rows and tracks selection through each row's
 * checkbox. When the list has no view to recycle, GetView inflates a plain three-column cell or a
 * date cell, depending on UseDate, and builds a ViewHolder that finds the row's views once. It
 * then rebinds that holder to the current item on every call, including recycled rows. The holder
 * copies the item's IsSelected into the checkbox, and its change handler writes it back, sending
 * the report id to ItemSelected on each real change. Binding the last position runs the
 * ListViewLoaded callback.
 */
using Android.App;
using Android.Widget;
using Android.Views;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using System;
using Android.Util;
using Android.Graphics;
using Mitevex.Droid.Util;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Mitevex.Core; 

namespace Mitevex.Droid.Activities.Adaptors
{
	public class FieldReportAdapter : BaseAdapter<ISearchable> {
		/// <summary>
		/// Backing list indexed by position; Count reads its current length.
		/// </summary>
		public List<FieldReportViewModel> items;
		public Android.Graphics.Color TextColor;
		Activity context;
		/// <summary>
		/// Handed to each ViewHolder when its row is created. The holder's change handler calls it
		/// with the row's checkbox.
		/// </summary>
		public Action<CheckBox> ItemWasChecked;
		/// <summary>
		/// Receives a report id whenever a row's checkbox changes that report's IsSelected. It is
		/// copied into a holder only when the row view is created, so it must be set before rows
		/// are built.
		/// </summary>
		public Action<int> ItemSelected;
		public string FontToUse = "OpenSans-Regular.ttf";
		/// <summary>
		/// Zero keeps the layout's own text size; only positive values are applied to the row text.
		/// </summary>
		public int TextSize = 0;
		/// <summary>
		/// Selects both the layout inflated for a new row and the Bind overload used on every bind.
		/// A holder only has the views for the value in force when its row was inflated.
		/// </summary>
		public bool UseDate = false;
		bool isReadOnly;

		/// <summary>
		/// Runs each time the last position is bound, which can happen more than once as the list
		/// redraws.
		/// </summary>
		Action ListViewLoaded;

		/// <summary>
		/// Read by Bind. A value of 2 or 1 makes the trailing text columns wrap their content with
		/// zero weight; any other value leaves the layout's params as they are.
		/// </summary>
		public int NumColumns = 3;

		/// <summary>
		/// ReadWrite makes rows editable. Any other access type sets isReadOnly, and each newly
		/// inflated row's holder layout is then passed to ActivityHelper.SetViewForReadOnly.
		/// </summary>
		public FieldReportAdapter(Activity context, List<FieldReportViewModel> items,
			Action<CheckBox> checkChanged, AccessType accessType, Action ListViewLoaded):base() {
			ItemWasChecked = checkChanged;
			this.context = context;
			this.items = items;
			TextSize = 0;
			if(accessType == AccessType.ReadWrite)
			{
				isReadOnly = false;
			}
			else
			{
				isReadOnly = true;
			}
			this.ListViewLoaded = ListViewLoaded;
		}

        /// <summary>
        /// Always read-write; this overload only adds a text colour.
        /// </summary>
        public FieldReportAdapter(Activity context, List<FieldReportViewModel> items,
			Action<CheckBox> checkChanged, Color textColor, Action ListViewLoaded) : this(context, items, checkChanged, AccessType.ReadWrite, ListViewLoaded)
		{
			TextColor = textColor;
		}

		public FieldReportAdapter(Activity context, List<FieldReportViewModel> items,
            Action<CheckBox> checkChanged, int numColumns, AccessType accessType, Action ListViewLoaded)
            : this(context, items, checkChanged, AccessType.ReadWrite, ListViewLoaded)
		{
			// The chained constructor was given ReadWrite, so the caller's accessType is applied
			// again below.
			this.NumColumns = numColumns;
			if(accessType == AccessType.ReadWrite)
			{
				isReadOnly = false;
			}
			else
			{
				isReadOnly = true;
			}
		}

		public FieldReportAdapter(Activity context, List<FieldReportViewModel> items,
			Action<CheckBox> checkChanged, int numColumns, bool useDate, AccessType accessType, Action ListViewLoaded) : this(context, items, checkChanged, numColumns, AccessType.ReadWrite, ListViewLoaded)
		{
			// The chained call passes ReadWrite once more, so the access type is reset here;
			// numColumns is still forwarded.
			this.UseDate = useDate;
			if(accessType == AccessType.ReadWrite)
			{
				isReadOnly = false;
			}
			else
			{
				isReadOnly = true;
			}
		}

		public override long GetItemId (int position)
		{
			// Row ids are report ids, the same value GetView writes to the row view's Id.
			return items [position].Id;
		}

		public override ISearchable this[int position] {
			get { return items [position]; }
		}

		public override bool AreAllItemsEnabled()
		{
			return true;
		}
		public override bool IsEnabled(int position) {
			return true;
		}
		
		public override int Count {
			get { return this.items.Count; }
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var item = items [position];
			ViewHolder holder;

			var view = convertView; // re-use an existing view, if one is available
			// Only a new view is inflated and given a holder. A recycled convertView keeps the
			// layout, holder and read-only state it was built with.
			if (view == null) {
				if (!UseDate) {
					view = context.LayoutInflater.Inflate (Resource.Layout.FieldReportCell3Col, null);
				} else {
					view = context.LayoutInflater.Inflate (Resource.Layout.FieldReportCell3ColDate, null);
				}

				holder = new ViewHolder ();
				holder.Initialize (view, FontToUse, ItemWasChecked, UseDate, TextSize, ItemSelected);
				view.Tag = holder;

				if(isReadOnly)
				{
					var ll = view.FindViewById<LinearLayout>(Resource.Id.HolderView);
					ActivityHelper.SetViewForReadOnly(ll);
				}
			}

			holder = (ViewHolder)view.Tag;
			// The view Id follows the item now bound, so a recycled row takes on its new report's
			// id.
			view.Id = item.Id;

			// The plain Bind shows DisplayValue1 and does not attach the item, so on those rows
			// the checkbox only reaches ItemWasChecked. The date Bind shows SearchDate and keeps
			// the item so the checkbox can update IsSelected.
			if (!UseDate) {
				holder.Bind (item.DisplayValue1, item.DisplayValue2, item.DisplayValue3, NumColumns, UseDate);
			} else {
				holder.Bind (item.SearchDate, item.DisplayValue2, item.DisplayValue3, NumColumns, UseDate, item, context);
			}


			// With a 10-item list this fires whenever position 9 is bound.
			if(position == (Count -1) && ListViewLoaded != null)
			{
				ListViewLoaded();
			}

			return view;
		}
		void box_CheckedChange (object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			if (ItemWasChecked != null) {
				ItemWasChecked.Invoke ((CheckBox)sender);
			}
		}

		/// <summary>
		/// Holds a row's views and callbacks. It is created once per inflated view and rebound to a
		/// new item each time the row is reused.
		/// </summary>
		class ViewHolder : Java.Lang.Object {
			TextView txtVar1;
			TextView txtDateDay;
			TextView txtDateWeekDay;
			TextView txtDateMonth;

			TextView txtVar2;
			TextView txtVar3;
			CheckBox box;
			Action<CheckBox> Checked;
			Action<int> itemSelected;
			FieldReportViewModel Fr;
			/// <summary>
			/// Depending on useDate, finds either Var1 or the three date views, leaving the other
			/// set null. The holder attaches its own change handler to the checkbox once, here.
			/// </summary>
			public void Initialize (View view, string fontToUse, Action<CheckBox> chkd, bool useDate, int TextSize, Action<int> itemSelected) {
				if (!useDate) {
					txtVar1 = view.FindViewById<TextView> (Resource.Id.Var1);
					ActivityHelper.SetFont (txtVar1, fontToUse);
				} else {
					txtDateDay = view.FindViewById<TextView> (Resource.Id.DateDay);
					txtDateWeekDay = view.FindViewById<TextView> (Resource.Id.DateWeekDay);
					txtDateMonth = view.FindViewById<TextView> (Resource.Id.DateMonth);
				}
				txtVar2 = view.FindViewById<TextView> (Resource.Id.Var2);
				ActivityHelper.SetFont (txtVar2, fontToUse);

				txtVar3 = view.FindViewById<TextView> (Resource.Id.Var3);
				ActivityHelper.SetFont (txtVar3, fontToUse);

				box = view.FindViewById<CheckBox> (Resource.Id.checkBoxControl1);
				Checked = chkd;
				box.CheckedChange += box_CheckedChange;
				this.itemSelected = itemSelected;

				if (TextSize > 0) {
					if (txtVar1 != null) {
						txtVar1.TextSize = TextSize;
					}
					txtVar2.TextSize = TextSize;
					txtVar3.TextSize = TextSize;
				}
			}
			/// <summary>
			/// Sets the three texts. For 2 or 1 columns, it replaces the trailing views' layout
			/// params with wrap-content and zero weight so they take no share of the spare width.
			/// </summary>
			public void Bind (string DisplayValue1, string DisplayValue2, string DisplayValue3, int NumCols, bool useDate) {
				txtVar1.Text = DisplayValue1;
				txtVar2.Text = DisplayValue2;
				txtVar3.Text = DisplayValue3;

				if (NumCols == 2) {
					txtVar3.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
				} else if (NumCols == 1) {
					txtVar3.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
					txtVar2.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
				}
			}

			/// <summary>
			/// Uses the current culture's formats: "dd" gives a two-digit day such as 05, "MMM" the
			/// short month name and "dddd" the full weekday name.
			/// </summary>
			public void Bind (DateTime? DisplayValue1, string DisplayValue2, string DisplayValue3, int NumCols, bool useDate, FieldReportViewModel fr, Activity context) {
				Fr = fr;
				// A null date clears the date views.
				if (DisplayValue1 != null) {
					txtDateDay.Text = DisplayValue1.Value.ToString ("dd");
					txtDateMonth.Text = DisplayValue1.Value.ToString ("MMM");
					txtDateWeekDay.Text = DisplayValue1.Value.ToString ("dddd");
				} else {
					txtDateDay.Text = string.Empty;
					txtDateMonth.Text = string.Empty;
					txtDateWeekDay.Text = string.Empty;
				}
				txtVar2.Text = DisplayValue2;
				txtVar3.Text = DisplayValue3;

				if (NumCols == 2) {
					txtVar3.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
				} else if (NumCols == 1) {
					txtVar3.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
					txtVar2.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,
						LinearLayout.LayoutParams.WrapContent, 0.0f);
				}

				// Setting Checked raises CheckedChange only when the state differs. The handler
				// ignores a check on a selected report and an uncheck on an unselected one, so a
				// rebind leaves IsSelected unchanged and does not call ItemSelected.
				if (fr.IsSelected) {
					box.Checked = true;
				}
				else
				{
					box.Checked = false;
				}
			}
			/// <summary>
			/// Changes IsSelected only when it disagrees with the box. If Fr is null nothing is
			/// selected, but ItemWasChecked still gets the box. After an ignored uncheck it is not
			/// called.
			/// </summary>
			void box_CheckedChange (object sender, CompoundButton.CheckedChangeEventArgs e)
			{
				if (box.Checked && Fr != null) {
					// A check on an already selected report is ignored, so rebinding a selected
					// row does not report it again. An uncheck is reported only for a selected report.
					if (!Fr.IsSelected) {

						Fr.IsSelected = true;
						if (itemSelected != null) {
							itemSelected (Fr.Id);
						}
					}

				} else if (!box.Checked && Fr != null) {
					if (!Fr.IsSelected) {
						return;
					}
					Fr.IsSelected = false;
					if (itemSelected != null) {
						itemSelected (Fr.Id);
					}
				}

				if (Checked != null) {
					Checked.Invoke ((CheckBox)sender);
				}
			}
		}
	}
}
