/*
 * Lists a farm's documents and folders in a recycler view that can be searched and filtered,
 * backed by FarmDocumentsViewModel. GetData creates the view model and resets the shared filter
 * selections in ViewModelBag. Bind passes the view model's items and open command to the adapter,
 * and ReBind reapplies whatever selections ViewModelBag holds and updates the filter icon. While
 * the activity is started, it listens to the view model's PropertyChanged and copies item, title,
 * error and loading changes onto the views. Typing in the search box filters by text, and row taps
 * reach the view model's command through the adapter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.FarmDocuments;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using static Android.Views.View;
using FilterScreen = Mitevex.Droid.Util.ActivityHelper.FilterScreen;

namespace Mitevex.Droid.Activities.FarmDocument
{
    [Activity(ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class FarmDocumentsActivity : MitevexSyncActivity
    {
        
        RecyclerView rvFileList;
        InputMethodManager imm;
        EditText etSearchText;
        ImageView ivBackSpace;
        ImageView ivSearch;
        TextView tvNoFiles;

        FarmDocumentsViewModel _viewModel;
        FarmDocumentsAdapter _adapter;
        ViewGroup _loader;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.fragment_farm_documents);
            imm = (InputMethodManager)GetSystemService(InputMethodService);
            Title = GetString(Resource.String.farm_documents);
            rvFileList = view.FindViewById<RecyclerView>(Resource.Id.rvFileList);

            var layoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
            rvFileList.SetLayoutManager(layoutManager);

            var dividerItemDecoration = new DividerItemDecoration(this, layoutManager.Orientation);
            // The divider color comes from the verticalSeparatorLine attribute of CustomTheme,
            // with the second argument passed to GetColor as the fallback.
            Color separatorLineColor =
                ObtainStyledAttributes(null, Resource.Styleable.CustomTheme)
                    .GetColor(Resource.Styleable.CustomTheme_verticalSeparatorLine,
                        Resource.Color.vertical_divider);
            dividerItemDecoration.Drawable = new ColorDrawable(separatorLineColor);
            rvFileList.AddItemDecoration(dividerItemDecoration);

            tvNoFiles = ActivityHelper.FindTextView(view, Resource.Id.tvNoFiles);
            _loader = view.FindViewById<LinearLayout>(Resource.Id.rlLoading);
            etSearchText = ActivityHelper.FindEditText(view, Resource.Id.searchText);
            etSearchText.TextChanged += SearchTextChanged;
            ivBackSpace = ActivityHelper.HookUpImageView(view, clear_search_text, Resource.Id.ivBackSpace);
            ivBackSpace.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.ClearSearch).ToString(),
                Resource.Color.mitevex_orange, null, new Color(ContextCompat.GetColor(this, Resource.Color.mitevex_orange))));
            ivSearch = ActivityHelper.HookUpImageView(view, CloseKeyboard, Resource.Id.ivSearch);
            ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.MitevexSearch).ToString(),
                Resource.Color.mitevex_orange, null, new Color(ContextCompat.GetColor(this, Resource.Color.mitevex_orange))));
            swipeLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.refresher);
            swipeLayout.SetColorSchemeColors(Color.Red, Color.Green, Color.Blue);
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;
        }
        
        public override void GetData()
        {
            // Bind, OnCreateOptionsMenu, OnStart and the search handler all use _viewModel, so
            // they rely on this method having run first.
            _viewModel = new FarmDocumentsViewModel();
            _viewModel.Init();
            // Filter selections are kept in the shared ViewModelBag, not in this activity.
            // Resetting them to empty lists makes each fresh load start unfiltered, and ReBind
            // later reads them back.
            ViewModelBag.selectedFarmFileType = new List<FarmDocumentType>();
            ViewModelBag.selectedFarmFileFields = new List<int>();
            ViewModelBag.selectedFarmFileYears = new List<int>();
        }

        public override void GetRefreshableData()
        {
            _viewModel.Init();
        }

        public override void Bind()
        {
            _adapter = new FarmDocumentsAdapter(rvFileList) { Items = _viewModel.ItemsToDisplay, ItemClickCommand = _viewModel.OpenItemCommand };
            rvFileList.SetAdapter(_adapter);
            // Exactly one of the empty-state text and the list is shown. An empty ItemsToDisplay
            // shows tvNoFiles and hides the list.
            bool hasItems = _viewModel.ItemsToDisplay.Any();
            tvNoFiles.Visibility = hasItems ? ViewStates.Gone : ViewStates.Visible;
            rvFileList.Visibility = hasItems ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
            // Uses the menu field assigned in OnCreateOptionsMenu, so the options menu must
            // already exist when this runs. The icon switches to the filtered-list symbol whenever
            // IsFilterSet is true.
            _viewModel.ApplyFilters(ViewModelBag.selectedFarmFileType, ViewModelBag.selectedFarmFileYears, ViewModelBag.selectedFarmFileFields);
            menu.FindItem(Resource.Id.action_filter).SetIcon(_viewModel.IsFilterSet ? BitmapUtils.GetActionBarImage(this,TabsFontIconSymbols.MenuFilteredList)
                : BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Filter));
        }

        public override void Refresh()
        {
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.farm_file_menu, menu);
            
            // The filter label item is hidden, leaving only the filter icon, which is chosen the
            // same way as in ReBind.
            menu.FindItem(Resource.Id.action_filter_label).SetVisible(false);
            menu.FindItem(Resource.Id.action_filter).SetIcon(_viewModel.IsFilterSet ? BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.MenuFilteredList)
                : BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Filter));
            return base.OnCreateOptionsMenu(menu);
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Subscribing here and unsubscribing in OnStop keeps one handler attached only while
            // the activity is visible. As a result, view updates are not applied while stopped,
            // and repeated starts do not add extra handlers.
            _viewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }

        protected override void OnStop()
        {
            base.OnStop();
            _viewModel.PropertyChanged -= ViewModelOnPropertyChanged;
        }

        // Handles option selection of options menu
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                // Opens the shared filter activity with the farm file tags and three filter types
                // (file type, year and field), and sets the screen to FarmFile.
                case Resource.Id.action_filter:
                    var intent = new Intent(this, typeof(global::Mitevex.Droid.Activities.WorkOrder.FilterActivity));
                    intent.PutStringArrayListExtra("FilterItemList", Constants.FarmFileFilterStringTags.ToList());
                    List<string> stringTypes = new List<string>();
                    stringTypes.Add(FilterType.FarmFileType.ToString());
                    stringTypes.Add(FilterType.FarmFileYear.ToString());
                    stringTypes.Add(FilterType.FarmFileField.ToString());
                    intent.PutStringArrayListExtra("FilterTypeItemList", stringTypes);
                    intent.PutExtra("FilterScreen", FilterScreen.FarmFile.ToString());
                    StartActivity(intent);
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            // BackAction returns true when the view model consumes the press. Only when it returns
            // false does the activity navigate back.
            if (!_viewModel.BackAction())
                base.OnBackPressed();
        }
        
        void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(_viewModel.ItemsToDisplay):
                    // Update the adapter when the items changes
                    _adapter.Items = _viewModel.ItemsToDisplay;
                    _adapter.NotifyDataSetChanged();
                    // Keeps the empty-state text and the list visibility in step with the new
                    // items, as Bind does.
                    bool hasItems = _viewModel.ItemsToDisplay.Any();
                    tvNoFiles.Visibility = hasItems ? ViewStates.Gone : ViewStates.Visible;
                    rvFileList.Visibility = hasItems ? ViewStates.Visible : ViewStates.Gone;
                    break;
                case nameof(_viewModel.Title):
                    Title = _viewModel.Title;
                    break;
                case nameof(_viewModel.ErrorMessage):
                    // The error text reuses the empty-state view, so it can be seen only while the
                    // list is empty.
                    tvNoFiles.Text = _viewModel.ErrorMessage;
                    break;
                case nameof(_viewModel.IsLoading):
                    _loader.Visibility = _viewModel.IsLoading ? ViewStates.Visible : ViewStates.Gone;
                    break;
            }
        }

        void clear_search_text()
        {
            // Setting the text raises TextChanged, and its empty branch hides the keyboard and
            // resets the icons. Calling ShowSoftInput afterwards reopens the keyboard so typing
            // can continue.
            etSearchText.Text = "";
            imm.ShowSoftInput(etSearchText, ShowFlags.Implicit);
        }

        void CloseKeyboard()
        {
            // This is wired to the search icon. When text is present, the icon shows a close
            // symbol, and a tap hides the keyboard and clears the search. When the text is empty,
            // a tap does nothing.
            if (!string.IsNullOrEmpty(etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
                etSearchText.Text = "";
            }
        }

        /// <summary>
        /// Runs on every edit. Empty text hides the clear button and shows the search symbol, while
        /// non-empty text shows the clear button and changes the search icon to a close symbol. The
        /// view model is filtered in both cases, so clearing the box passes an empty filter.
        /// </summary>
        void SearchTextChanged(object sender, TextChangedEventArgs args)
        {
            if (string.IsNullOrEmpty(etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
                ivBackSpace.Visibility = ViewStates.Gone;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.MitevexSearch).ToString(),
                    Resource.Color.mitevex_orange, null, new Color(ContextCompat.GetColor(this, Resource.Color.mitevex_orange))));
            }
            else
            {
                ivBackSpace.Visibility = ViewStates.Visible;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.CloseSquare).ToString(),
                    Resource.Color.mitevex_orange, null, new Color(ContextCompat.GetColor(this, Resource.Color.mitevex_orange))));
            }

            _viewModel.FilterByText(etSearchText.Text);
        }
    }

    /// <summary>
    /// Acts as the click listener for every row and forwards each click to ItemClickCommand with
    /// the tapped item.
    /// </summary>
    public class FarmDocumentsAdapter : RecyclerView.Adapter, IOnClickListener
    {
        readonly RecyclerView _recyclerView;
        List<BaseFarmDocumentItem> _items = new List<BaseFarmDocumentItem>();

        public FarmDocumentsAdapter(RecyclerView recyclerView)
        {
            _recyclerView = recyclerView;
        }

        public ICommand ItemClickCommand { get; set; }

        public List<BaseFarmDocumentItem> Items
        {
            get { return _items; }
            set
            {
                // Replacing the list notifies the recycler view immediately.
                _items = value;
                NotifyDataSetChanged();
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var doc = _items[position];
            var title = holder.ItemView.FindViewById<TextView>(Resource.Id.title);
            var date = holder.ItemView.FindViewById<TextView>(Resource.Id.date);
            var typeIcon = holder.ItemView.FindViewById<ImageView>(Resource.Id.type_image);

            var context = holder.ItemView.Context;

            switch (doc)
            {
                case FarmDocumentItemViewModel fileItem:
                    // A file's icon is looked up as a drawable resource named after its extension.
                    // GetIdentifier returns 0 when no such drawable exists, and the generic
                    // document icon is used instead.
                    int imageId = context.Resources.GetIdentifier(fileItem.Extension, "drawable", context.PackageName);
                    typeIcon.SetImageResource(imageId != 0 ? imageId : Resource.Drawable.document);
                    break;
                case FarmFolderItemViewModel folderItem:
                    typeIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context as Activity, TabsFontIconSymbols.Folder, Resource.Color.mitevex_green));
                    break;
            }

            title.Text = doc.DisplayedName;
            date.Text = doc.UploadedTimeString;

            // onclick listener
            ((FarmDocumentItemViewHolder)holder).ItemView.SetOnClickListener(this);
        }

        public void OnClick(View sender)
        {
            // For the items in the list
            int position = _recyclerView.GetChildAdapterPosition(sender);
            // GetChildAdapterPosition returns NoPosition for a view that is no longer bound to an
            // adapter position. The count check covers a position left over from a list that has
            // since shrunk. Clicks in either case are ignored.
            if (position == RecyclerView.NoPosition || position >= _items.Count)
                return;
            var item = _items[position];
            ItemClickCommand?.Execute(item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Rows are inflated without attaching them to the parent, because the recycler view
            // attaches them itself.
            return new FarmDocumentItemViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.farm_document_row, parent, false));
        }

        public override int ItemCount => _items.Count;

        class FarmDocumentItemViewHolder : RecyclerView.ViewHolder
        {
            /// <summary>
            /// The IntPtr and JniHandleOwnership constructor lets the Xamarin.Android runtime
            /// create a managed wrapper for an existing Java instance.
            /// </summary>
            public FarmDocumentItemViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public FarmDocumentItemViewHolder(View itemView) : base(itemView)
            {
            }
        }
    }
}
