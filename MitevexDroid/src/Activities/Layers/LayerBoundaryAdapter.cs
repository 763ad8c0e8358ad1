/*
 * Lists boundary names as checkable rows, checking only the row at SelectedPosition. When that
 * selected row's type is the string "Zone", a second checkable line appears whose state drives
 * ShowZoneLabel, and changes are reported through zoneLabelAction. The holder keeps a back
 * reference to the adapter so Bind can read ShowZoneLabel and raise the same callback. Unselected
 * rows, and rows of any other type, hide the second line.
 */
using Android.Text;
using Android.Views;
using AndroidX.Core.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Layers
{
    internal class LayerBoundaryAdapter : BaseAdapter<string>,View.IOnClickListener
    {
        private Activity _context;
        public Action<bool> zoneLabelAction;
        /// <summary>
        /// boundaryType is read with the same index as list, so it needs at least as many entries.
        /// </summary>
        public LayerBoundaryAdapter(Activity context, List<string> list, List<string> boundaryType, Action<bool> zoneLabel)
        {
            _context = context;
            itemList = list;
            this.itemType = boundaryType;
            this.zoneLabelAction = zoneLabel;
        }

        /// <summary>
        /// Compared with each position in GetView; only an exact match is bound as checked.
        /// </summary>
        public int SelectedPosition { get; set; }

        public bool ShowZoneLabel { get; set; }

        public override int Count
        {
            get
            {
                return itemList.Count();
            }
        }

        public override string this[int position]
        {
            get
            {
                return itemList[position];
            }
        }

        private List<string> itemList = new List<string>();
        private List<string> itemType = new List<string>();

        public void OnClick(View v)
        {
            // Only clicks on a CheckedTextView act: the toggle flips its state, which then becomes
            // ShowZoneLabel and is passed to zoneLabelAction.
            if(v is CheckedTextView chk)
            {
                chk.Toggle();
                this.ShowZoneLabel = chk.Checked;
                this.zoneLabelAction?.Invoke(this.ShowZoneLabel);
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            ViewHolder vh;
            if (view == null) 
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.checked_text_list_item, null);
                vh = new ViewHolder();
                // Set before Initialize and Bind so Bind can reach ShowZoneLabel and
                // zoneLabelAction.
                vh.Adapter = this;
                vh.Initialize(view);
                view.Tag = vh;
            }
            else
            {
                vh = (ViewHolder)view.Tag;
            }

            vh.Bind(itemList[position], position == this.SelectedPosition, itemType[position]);
            // The adapter is set as subText's listener on every bind, for new and recycled views
            // alike.
            vh.subText.SetOnClickListener(this);

            return view;
        }

        class ViewHolder : Java.Lang.Object
        {
            public LayerBoundaryAdapter Adapter;
            public CheckedTextView text;
            public CheckedTextView subText;

            public void Initialize(View view)
            {
                text = view.FindViewById<CheckedTextView>(Resource.Id.text1);
                subText = view.FindViewById<CheckedTextView>(Resource.Id.text2);
                ActivityHelper.SetFont(text, "OpenSans-Regular.ttf");
                ActivityHelper.SetFont(subText, "OpenSans-Regular.ttf");
            }

            public void Bind(string name, bool isSelected, string bundaryType)
            {
                // A null name skips every update, leaving whatever the recycled view last showed.
                if (name != null)
                {
                    text.Text = name;
                    text.Checked = isSelected;
                    // The type at this position must be non-null; the match is case-sensitive, so
                    // "zone" would hide the second line.
                    if (isSelected && bundaryType.Equals("Zone"))
                    {
                        subText.Visibility = ViewStates.Visible;
                        // Sets the check only when ShowZoneLabel is true; otherwise subText keeps
                        // whatever checked state it already had.
                        if (Adapter.ShowZoneLabel)
                        {
                            subText.Checked = true;
                        }

                        // Runs on every bind of a selected Zone row and reports what
                        // ShowZoneLabel holds.
                        Adapter.zoneLabelAction?.Invoke(Adapter.ShowZoneLabel);
                    }
                    else
                    {
                        subText.Visibility = ViewStates.Gone;
                    }
                }
            }
        }
    }
}
