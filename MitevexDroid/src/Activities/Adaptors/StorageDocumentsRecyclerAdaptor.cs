/*
 * Shows a list of document items in a RecyclerView, each row with an icon, a name and an
 * uploaded-time text. The icon is the drawable whose resource name equals the item's extension,
 * with a generic file drawable when none matches. Assigning Items replaces the list and redraws
 * every row. A tap is mapped back to its item by asking the RecyclerView given to the constructor
 * for the row's position, and that item is passed to ItemClickCommand, so the constructor must get
 * the same RecyclerView this adapter is attached to.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.FarmDocuments;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace Mitevex.Droid.Activities.Adaptors
{
    internal class StorageDocumentsRecyclerAdaptor : RecyclerView.Adapter
    {
        private readonly RecyclerView _recyclerView;
        private List<FarmDocumentItemViewModel> _items = new List<FarmDocumentItemViewModel>();

        public StorageDocumentsRecyclerAdaptor(RecyclerView recyclerView)
        {
            _recyclerView = recyclerView;
        }

        public List<FarmDocumentItemViewModel> Items
        {
            get => _items;
            set
            {
                _items = value;
                // Only assigning a new list notifies the view; adding to or removing from the
                // current list in place does not redraw anything.
                NotifyDataSetChanged();
            }
        }

        public ICommand ItemClickCommand { get; set; }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var vm = _items[position];
            var txtTitle = holder.ItemView.FindViewById<TextView>(Resource.Id.txtName);
            var txtUploadedTime = holder.ItemView.FindViewById<TextView>(Resource.Id.txtUploadedTime);
            var imgView = holder.ItemView.FindViewById<ImageView>(Resource.Id.imgIcon);
            // GetIdentifier returns 0 when the package has no drawable named after the extension;
            // for example, an extension "pdf" uses a drawable named "pdf" if one exists, and
            // otherwise falls back to the generic file icon.
            var resource = holder.ItemView.Context.Resources.GetIdentifier(vm.Extension, "drawable", holder.ItemView.Context.PackageName);

            imgView.SetImageResource(resource != 0 ? resource : Resource.Drawable.file);
            txtTitle.Text = vm.Name;
            txtUploadedTime.Text = vm.UploadedTimeString;

            ((StorageDocumentsItemViewHolder) holder).ItemView.Click -= ItemClick;
            ((StorageDocumentsItemViewHolder)holder).ItemView.Click += ItemClick;
        }

        /// <summary>
        /// Each bind unsubscribes this handler before subscribing it again, so a reused row carries
        /// a single handler. The position is looked up when the tap happens rather than captured at
        /// bind time.
        /// </summary>
        private void ItemClick(object sender, System.EventArgs e)
        {
            var pos = _recyclerView.GetChildAdapterPosition((View) sender);
            // A row that is detached or not yet laid out reports -1, and the list may have been
            // replaced since the row was bound, so out-of-range positions are ignored.
            if (pos < 0 || pos >= _items.Count)
                return;
            var vm = _items[pos];
            ItemClickCommand?.Execute(vm);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new StorageDocumentsItemViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_app_content, parent, false));
        }

        public override int ItemCount => _items.Count;

        private class StorageDocumentsItemViewHolder : RecyclerView.ViewHolder
        {
            public StorageDocumentsItemViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public StorageDocumentsItemViewHolder(View itemView) : base(itemView)
            {
            }
        }
    }
}
