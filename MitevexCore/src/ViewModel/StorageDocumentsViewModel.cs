/*
 * Lists a farm's stored documents and opens one on request, downloading it first when needed. The
 * constructor resolves its services from ServiceLocator. Initialize reads the documents, wraps
 * them into Items and writes a seen record for each unseen one. OpenDocumentCommand builds a local
 * path, downloads and stores the file when it is missing or not marked downloaded, updates its
 * FarmFileDetails record and opens it. While a download runs, the cancellation source is kept in a
 * field so that TryCancelDownload can cancel it.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;
using Mitevex.Core.ViewModel.FarmDocuments;
using Newtonsoft.Json;

namespace Mitevex.Core.ViewModel
{
    public class StorageDocumentsViewModel : INotifyPropertyChanged
    {
        private readonly IResourceResolver _resourceResolver;
        private readonly IStorageDocumentManager _storageDocumentManager;
        private readonly IStorageDocumentProcessor _storageDocumentProcessor;
        private readonly IDocumentNetworkService _documentNetworkService;
        private readonly ILoggerService _loggerService;

        #region Backing Fields

        private ObservableCollection<FarmDocumentItemViewModel> _items;

        private ICommand _openDocumentCommand;

        private bool _isLoading;
        private bool _isSourceExists;
        /// <summary>
        /// Non-null only while a download inside OpenDocumentCommand is running, because the
        /// finally block clears it; TryCancelDownload treats non-null as a download in progress.
        /// </summary>
        private CancellationTokenSource _downloadCancellationTokenSource;

        #endregion
        private readonly IStorageDocumentsDbService _storageDocumentsDbService;
        private readonly IReachabilityService _reachabilityService;
        private readonly IDialogService _dialogService;
        /// <summary>
        /// Passed with ViewModelBag.FarmMasterId to GetStorageDocuments to choose which documents
        /// are listed.
        /// </summary>
        private int _fbnId;


        public event PropertyChangedEventHandler
            PropertyChanged;

       

         /// <summary>
         /// The property setters here pass their names explicitly; CallerMemberName fills in the
         /// caller's name only when the argument is omitted.
         /// </summary>
         protected virtual void OnPropertyChanged(
             [System.Runtime.CompilerServices.CallerMemberName]
            string propertyName = null)
        {
            this.PropertyChanged?.Invoke(
                         this,
                         new PropertyChangedEventArgs(propertyName));
        }


       




        /// <summary>
        /// Every dependency comes from ServiceLocator, so each must be registered before this
        /// constructor runs.
        /// </summary>
        public StorageDocumentsViewModel(int fbnId)
        {
            _fbnId = fbnId;
            _resourceResolver = ServiceLocator.Resolve<IResourceResolver>();
            _storageDocumentManager = ServiceLocator.Resolve<IStorageDocumentManager>();
            _storageDocumentProcessor = ServiceLocator.Resolve<IStorageDocumentProcessor>();
            _documentNetworkService = ServiceLocator.Resolve<IDocumentNetworkService>();
            _loggerService = ServiceLocator.Resolve<ILoggerService>();
            _storageDocumentsDbService = ServiceLocator.Resolve<IStorageDocumentsDbService>();
            _reachabilityService = ServiceLocator.Resolve<IReachabilityService>();
            _dialogService = ServiceLocator.Resolve<IDialogService>();

            Title = _resourceResolver.GetString("documents");
        }

        #region Properties

        /// <summary>
        /// Gets or sets the page title
        /// </summary>
        public string Title { get; set; }

        public string NoItemsFoundMessage
        {
            // Looked up on every read rather than cached.
            get { return _resourceResolver.GetString("noDocuments"); }
        }

        /// <summary>
        /// Gets or sets the flag indicating whether the source exists or not.
        /// </summary>
        public bool IsSourceExists
        {
            get
            {
                return _isSourceExists;
            }

            set
            {
                _isSourceExists = value;
                OnPropertyChanged("IsSourceExists");

            }
        }

        /// <summary>
        /// Gets or sets whether data is loading or not.
        /// </summary>
        public bool IsLoading
        {
            get { return _isLoading; }

            set
            {
                _isLoading = value;
                OnPropertyChanged("IsLoading");
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// Gets or sets the list of documents.
        /// </summary>
        public ObservableCollection<FarmDocumentItemViewModel> Items
        {
            get { return _items; }

            // IsSourceExists is recomputed only when the collection is replaced: null or empty
            // gives false. Adding to or removing from the current collection does not update it.
            set { _items = value; IsSourceExists = _items != null && _items.Any(); OnPropertyChanged("Items"); }
        }

        #endregion

        #region Commands

        public ICommand OpenDocumentCommand
        {
            get
            {
                // Built on first access and cached, so later reads return the same command
                // instance.
                return _openDocumentCommand ?? (_openDocumentCommand = new RelayCommand<FarmDocumentItemViewModel>(
                async item =>
                {
                    // PhoneDatabaseDir is followed by "Data" with no separator added.
                    var folderPath  = $"{ViewModelBag.PhoneDatabaseDir}{"Data"}/{ViewModelBag.AccountAccessName}/{"documents"}/{ViewModelBag.FarmMasterId}/{item.Folder}";
                    var filePath = $"{folderPath}/{item.UniqueFileName}";
                    var isFileExists = _storageDocumentManager.IsFileExists(filePath);

                    var details = FarmFileDetails.GetByFileId(item.Id);

                    // A document without a details record counts as not downloaded.
                    var isDocDownloaded = details?.fbfd_downloaded ?? false;
                    
                    // Both checks must pass to skip the download; for example, a file on disk
                    // whose record says not downloaded is fetched again and overwritten.
                    if (!isFileExists || !isDocDownloaded)
                    {
                        // When offline, shows the "noConnectivity" toast with 3 as its second
                        // argument and returns without opening, even if a local copy exists.
                        if (_reachabilityService.IsNetworkNotReachable())
                        {
                            _dialogService.ShowToast(_resourceResolver.GetString($"noConnectivity"), 3);
                            return;
                        }
                        try
                        {
                            // The using block disposes the source when the download ends, and the
                            // finally block nulls the field afterwards.
                            using (_downloadCancellationTokenSource = new CancellationTokenSource())
                            {
                                IsLoading = true;
                                var url =
                                $"{ViewModelBag.DefaultSyncConfiguration.ServiceUrl}/file/storagefile?storagekey={item.Url}";

                                var bytes = await _documentNetworkService.DownloadFile(
                                            url,
                                            "AgriDataMobile",
                                            SysBrireBexDBMap.GetByLogin(ViewModelBag.AccountAccessName).AccessKey,
                                            _downloadCancellationTokenSource.Token);
                                // From here on, isFileExists reflects whether Put succeeded, so
                                // the file opens only if the write worked.
                                isFileExists = await _storageDocumentManager.Put(filePath, bytes);


                            }
                        }
                        catch (OperationCanceledException oce)
                        {
                            // Cancellation is logged at Info level and other errors with Error; in
                            // both cases isFileExists keeps its earlier value. A file already on
                            // disk is therefore still opened and marked downloaded.
                            _loggerService.Info(oce.Message);
                        }
                        catch (Exception ex)
                        {
                            _loggerService.Error(ex);
                        }
                        finally
                        {
                            IsLoading = false;
                            _downloadCancellationTokenSource = null;
                        }
                    }
                    if (isFileExists)
                        {
                            // A new record is marked both downloaded and seen and stamped with the
                            // UTC access time; an existing record only has its downloaded flag
                            // set.
                            if (details == null)
                            {
                                details = new FarmFileDetails()
                                {
                                    ff_id = item.Id,
                                    ffd_id = FarmFileDetails.GetNextId(),
                                    fbfd_downloaded = true,
                                    fbfd_seen = true,
                                    fbfd_last_access = DateTime.UtcNow
                                };
                                details.Insert();
                            }
                            else
                            {
                                details.fbfd_downloaded = true;
                                details.Update();
                            }
                            // Passes the local path and the item's display name.
                            _storageDocumentProcessor.Open(filePath, item.Name);
                        }
                }));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        public async Task Initialize()
        {
            try
            {
                // Runs synchronously because the method contains no await.
                var items = _storageDocumentsDbService.GetStorageDocuments(ViewModelBag.FarmMasterId, _fbnId);
                // Assigning Items also sets IsSourceExists.
                Items =  new ObservableCollection<FarmDocumentItemViewModel>(items.Select((x) => new FarmDocumentItemViewModel(x)));

                foreach(var document in items.Where(x => !x.seen))
                {
                    // Unseen documents get a record with seen true and downloaded false, so
                    // opening one later takes the download path.
                    var fileDetails = new FarmFileDetails()
                    {
                        ffd_id = FarmFileDetails.GetNextId(),
                        ff_id = document.Id,
                        fbfd_downloaded = false,
                        fbfd_seen = true
                    };
                    fileDetails.Insert();
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged at Info level; if it happens before Items is assigned,
                // Items stays at its previous value, which is null on first use.
                _loggerService.Info(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Returns true and requests cancellation only while a download is running. The token was
        /// passed to DownloadFile, and an OperationCanceledException that results is logged rather
        /// than rethrown.
        /// </summary>
        public bool TryCancelDownload()
        {
            if (_downloadCancellationTokenSource != null)
            {
                _downloadCancellationTokenSource?.Cancel();
                return true;
            }

            return false;
        }
    }
}
