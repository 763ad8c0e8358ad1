/*
 * Shows the documents of one storage bin in a RecyclerView driven by a StorageDocumentsViewModel.
 * FindViews builds the list with a vertical layout, its adapter and a theme-coloured divider, and
 * finds the loader and the empty label. GetData reads the bin id, creates the view model,
 * subscribes to its property changes, gives the adapter its open-document command, and then
 * initializes it. Later changes to the title, items, loading state and source existence are mapped
 * onto the views, while Bind sets their initial state. Pressing back first tries to cancel a
 * running download.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.FarmDocuments;
using System.ComponentModel;
using System.Linq;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;


namespace Mitevex.Droid.Activities.Bin
{
    /// <summary>
    /// The declared configuration changes stop the activity from being recreated on rotation or
    /// screen-size changes, so the view model and its state are kept.
    /// </summary>
    [Android.App.ActivityAttribute(ParentActivity = typeof(BinApplicationDetailsActivity), ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class StorageDocumentsActivity : MitevexActivity
    {
        private RecyclerView _documentsRecyclerView;
        private StorageDocumentsViewModel _viewModel;
        private ViewGroup _loader;
        private TextView _noDocumentsLabel;
        private StorageDocumentsRecyclerAdaptor _adaptor;
        /// <summary>
        /// Bin id read from the "binId" extra; it is 0 when the extra is absent.
        /// </summary>
        private int _fbnId;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.StorageDocumentsActivity);
            _documentsRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.storage_documents_recycler_view);
            
            var layoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
            _documentsRecyclerView.SetLayoutManager(layoutManager);
            _adaptor = new StorageDocumentsRecyclerAdaptor(_documentsRecyclerView);
            _documentsRecyclerView.SetAdapter(_adaptor);
            
            var divider = new DividerItemDecoration(this, layoutManager.Orientation);
            var styledAttributes = ObtainStyledAttributes(null, Resource.Styleable.CustomTheme);
            // The divider colour is taken from the theme's WCASecondaryColor attribute.
            Color dividerColor = styledAttributes.GetColor(Resource.Styleable.CustomTheme_WCASecondaryColor, Resource.Color.MitevexPrimaryBlue);
            divider.Drawable = new ColorDrawable(dividerColor);
            _documentsRecyclerView.AddItemDecoration(divider);

            _loader = view.FindViewById<LinearLayout>(Resource.Id.loader);
            _noDocumentsLabel = view.FindViewById<TextView>(Resource.Id.no_documents_label);
        }

        public override void GetData()
        {
            _fbnId = Intent.GetIntExtra("binId", 0);
            _viewModel = new StorageDocumentsViewModel(_fbnId);
            // The handler is subscribed before Initialize so that changes raised during
            // initialization reach the views.
            _viewModel.PropertyChanged += ViewModelOnPropertyChanged;
            // Tapping a document runs the view model's open command.
            _adaptor.ItemClickCommand = _viewModel.OpenDocumentCommand;
            _viewModel.Initialize();
        }

        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(StorageDocumentsViewModel.Title):
                    Title = _viewModel.Title;
                    break;
                case nameof(StorageDocumentsViewModel.Items):
                    // The items are copied into a new list before being handed to the adaptor.
                    _adaptor.Items = _viewModel.Items.ToList();
                    break;
                case nameof(StorageDocumentsViewModel.IsLoading):
                    _loader.Visibility = _viewModel.IsLoading ? ViewStates.Visible : ViewStates.Gone;
                    break;
                case nameof(StorageDocumentsViewModel.IsSourceExists):
                    // The "no documents" label is shown only when the source does not exist.
                    _noDocumentsLabel.Visibility = _viewModel.IsSourceExists ? ViewStates.Gone : ViewStates.Visible;
                    break;
            }
        }

        public override void GetRefreshableData()
        {
        }

        public override async void Bind()
        {
            // Sets the initial label text, visibility and title, since the property-change handler
            // only covers later updates.
            _noDocumentsLabel.Text = _viewModel.NoItemsFoundMessage;
            _noDocumentsLabel.Visibility = _viewModel.IsSourceExists ? ViewStates.Gone : ViewStates.Visible;
            Title = _viewModel.Title;
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        public override void OnBackPressed()
        {
            // If a download was cancelled, the back press is consumed and the activity stays open.
            if (_viewModel.TryCancelDownload()) return;
            base.OnBackPressed();
        }
    }
}
