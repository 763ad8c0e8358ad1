using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using Mitevex.Droid.Util;
using Activity = Android.App.Activity;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    /// <summary>
    /// Dialog for picking one entry from a list of layer filter entries, each shown with its colour
    /// swatch (ActivityHelper.SpawnGenericList with LayerFilterObject items). The entry whose name
    /// is SelectedItem is checked. Without the save button a tap reports the entry through
    /// ItemSelected and closes the dialog; with it (ShowSaveButton) a tap only moves the check,
    /// and Save reports the entry selected when the dialog opened and the one checked now through
    /// SaveClicked. Cancel closes the dialog and reports DismissClicked.
    /// </summary>
    public class DialogFragmentGenericImageList : MitevexDialogFragment
    {
        public View view;
        ListView lvList;
        Button dismiss;
        Button save;
        ImageListAdapter adapter;
        LayerFilterObject initialItem;

        public Action<object, AdapterView.ItemClickEventArgs> ItemSelected { get; set; }
        public Action DismissClicked { get; set; }
        public Action<LayerFilterObject, LayerFilterObject> SaveClicked { get; set; }
        public LayerFilterObject[] Items { get; set; }
        public string Title { get; set; }
        public string SelectedItem { get; set; }
        public bool ShowSaveButton { get; set; }

        public DialogFragmentGenericImageList() { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.dialogfragmentgenericimagelist, container, true);
            if (!string.IsNullOrEmpty(Title))
            {
                Dialog?.Window?.SetTitle(Title);
            }
            else
            {
                Dialog?.Window?.RequestFeature(WindowFeatures.NoTitle);
            }
            Dialog?.Window?.SetSoftInputMode(SoftInput.AdjustResize);

            var items = Items ?? new LayerFilterObject[0];
            initialItem = Array.Find(items, x => x != null && x.ToString() == SelectedItem);
            adapter = new ImageListAdapter(Activity, items, initialItem);
            lvList = ActivityHelper.HookUpListView(view, itemSelected, adapter, Resource.Id.lvImageListSelection);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.dismiss);
            save = ActivityHelper.HookUpButton(view, Save, Resource.Id.btnImageListSave);
            save.Visibility = ShowSaveButton ? ViewStates.Visible : ViewStates.Gone;
            return view;
        }

        void Cancel(object sender, EventArgs e)
        {
            Dismiss();
            DismissClicked?.Invoke();
        }

        void Save(object sender, EventArgs e)
        {
            Dismiss();
            SaveClicked?.Invoke(initialItem, adapter.Checked);
        }

        public void itemSelected(object obj, AdapterView.ItemClickEventArgs args)
        {
            if (view == null)
            {
                return;
            }
            adapter.Checked = adapter[args.Position];
            adapter.NotifyDataSetChanged();
            ItemSelected?.Invoke(obj, args);
            if (!ShowSaveButton)
            {
                Dismiss();
            }
        }

        /// <summary>
        /// Pausing closes the dialog, as the other list dialogs do.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            Dismiss();
        }
    }

    /// <summary>
    /// One row per entry: its colour (LayerFilterObject.Color, a colour string such as
    /// "#FF0000"; none leaves the swatch blank), its name and a check on the checked entry.
    /// </summary>
    public class ImageListAdapter : BaseAdapter<LayerFilterObject>
    {
        private readonly LayerFilterObject[] items;
        private readonly Activity context;
        public LayerFilterObject Checked { get; set; }

        public ImageListAdapter(Activity context, LayerFilterObject[] items, LayerFilterObject checkedItem)
        {
            this.context = context;
            this.items = items;
            Checked = checkedItem;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override LayerFilterObject this[int index]
        {
            get { return items[index]; }
        }

        public override int Count { get { return items.Length; } }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(context).Inflate(Resource.Layout.item_row_image_list, null);
            var item = items[position];
            view.FindViewById<TextView>(Android.Resource.Id.Text1).Text = item?.Description;
            var swatch = view.FindViewById(Resource.Id.vImageListColor);
            swatch.SetBackgroundColor(Color.Transparent);
            if (!string.IsNullOrEmpty(item?.Color))
            {
                swatch.SetBackgroundColor(Color.ParseColor(item.Color));
            }
            view.FindViewById<ImageView>(Resource.Id.ivImageListCheck).Visibility = item != null && item == Checked ? ViewStates.Visible : ViewStates.Invisible;
            return view;
        }
    }
}
