/*
 * Shows one farm's documents as a list of folders and files that can be browsed and narrowed by
 * field, year, type and free text. Every entry point (Init, tapping a folder, FilterByText,
 * ApplyFilters, BackAction) changes the shared _filter and then calls GenerateDisplayedList, which
 * rebuilds ItemsToDisplay, Title and ErrorMessage. Opening a file uses the local copy when it is
 * marked downloaded, otherwise fetches it from the sync server, stores it, records its details and
 * hands it to the document processor. While a download runs, its cancellation source is kept in a
 * field so BackAction can cancel it.
 */
using Mitevex.Core.Interfaces;
using Mitevex.Core.ViewModel.FarmDocuments;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Input;
using Mitevex.Core.DataModel;
using Mitevex.Core.DataModel.FarmDocuments;

namespace Mitevex.Core.ViewModel
{
    public class FarmDocumentsViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Created on first access of OpenItemCommand and reused after that.
        /// </summary>
        private ICommand _openItemCommand;

        private readonly IStorageDocumentManager _storageDocumentManager;
        private readonly Interfaces.IStorageDocumentProcessor _storageDocumentProcessor;
        private readonly IDocumentNetworkService _documentNetworkService;
        private readonly ILoggerService _loggerService;
        private readonly IReachabilityService _reachabilityService;
        private readonly IDialogService _dialogService;
        private readonly IResourceResolver _resourceResolver;

        /// <summary>
        /// Set only while OpenFile is downloading and cleared in its finally block, so a non-null
        /// value means a download is in progress.
        /// </summary>
        private CancellationTokenSource _downloadCancellationTokenSource;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The single filter state that every entry point changes before the list is rebuilt, so
        /// folder, text and list filters persist across calls.
        /// </summary>
        private FarmDocumentFilter _filter = new FarmDocumentFilter();

        private List<BaseFarmDocumentItem> _itemsToDisplay = new List<BaseFarmDocumentItem>();
        /// <summary>
        /// All services come from ServiceLocator, so they must be registered before this view model
        /// is created; the list stays empty until Init is called.
        /// </summary>
        public FarmDocumentsViewModel()
        {
            _storageDocumentManager = ServiceLocator.Resolve<IStorageDocumentManager>();
            _storageDocumentProcessor = ServiceLocator.Resolve<Interfaces.IStorageDocumentProcessor>();
            _documentNetworkService = ServiceLocator.Resolve<IDocumentNetworkService>();
            _loggerService = ServiceLocator.Resolve<ILoggerService>();
            _reachabilityService = ServiceLocator.Resolve<IReachabilityService>();
            _dialogService = ServiceLocator.Resolve<IDialogService>();
            _resourceResolver = ServiceLocator.Resolve<Interfaces.IResourceResolver>();
        }

        /// <summary>
        /// The setter replaces the whole list and raises the change, so bindings update only on
        /// reassignment and not on in-place edits.
        /// </summary>
        public List<BaseFarmDocumentItem> ItemsToDisplay
        {
            get => _itemsToDisplay;
            set
            {
                _itemsToDisplay = value;
                OnPropertyChanged();
            }
        }

        private bool _isLoading;
        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                OnPropertyChanged();
            }
        }

        private string _title;
        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                OnPropertyChanged();
            }
        }

        private string _errorMessage;
        public string ErrorMessage
        {
            get => _errorMessage;
            set
            {
                _errorMessage = value;
                OnPropertyChanged();
            }
        }

        public void Init()
        {
            GenerateDisplayedList(_filter);
        }

        /// <summary>
        /// File items are opened; a folder item makes its name the current folder and rebuilds the
        /// list while keeping the other filters; items of any other type are ignored.
        /// </summary>
        public ICommand OpenItemCommand => _openItemCommand ?? (_openItemCommand = new RelayCommand<BaseFarmDocumentItem>(async item =>
        {
            if (item is FarmDocumentItemViewModel fileItem)
            {
                await OpenFile(fileItem);
            }
            else if (item is FarmFolderItemViewModel)
            {
                _filter.Folder = item.Name;
                GenerateDisplayedList(_filter);
            }
        }));

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void FilterByText(string filterText)
        {
            _filter.FilterText = filterText;
            GenerateDisplayedList(_filter);
        }

        /// <summary>
        /// These helpers read their options for the farm in ViewModelBag.FarmMasterId at call time,
        /// not from _filter.
        /// </summary>
        public static List<FieldDetailLightViewModel> GetAllFields() =>
            FarmDocument.GetFieldsForFiles(ViewModelBag.FarmMasterId).Select(x => new FieldDetailLightViewModel(x, null)).ToList();

        public static List<FarmDocumentType> GetAllTypes() =>
            FarmDocument.GetTypesForFiles(ViewModelBag.FarmMasterId).Select(x => x.Type).ToList();

        public static List<int> GetAllYears() =>
            FarmDocument.GetYearsForFiles(ViewModelBag.FarmMasterId).Select(x => x.year).ToList();

        /// <summary>
        /// Replaces the three list filters whole; the current folder and search text are left as
        /// they are.
        /// </summary>
        public void ApplyFilters(List<FarmDocumentType> types, List<int> years, List<int> fieldIds)
        {
            _filter.FieldIds = fieldIds;
            _filter.Years = years;
            _filter.Types = types;
            GenerateDisplayedList(_filter);
        }

        /// <summary>
        /// Returns true when it handled the back press: first by cancelling a running download,
        /// otherwise by leaving the current folder. For example, inside a folder with no download,
        /// the first press returns to the root and gives true, and a second press gives false so
        /// the caller can navigate away.
        /// </summary>
        public bool BackAction()
        {
            if (TryCancelDownload())
            {
                return true;
            }
            if (!string.IsNullOrEmpty(_filter.Folder))
            {
                _filter.Folder = string.Empty;
                GenerateDisplayedList(_filter);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Covers only the field, year and type filters, not the search text.
        /// </summary>
        public bool IsFilterSet => _filter.IsFilterApply;

        private void GenerateDisplayedList(FarmDocumentFilter filter)
        {
            // Either kind of filter switches to the filtered query, which still passes the current
            // folder; the same flag decides whether file items show their full path.
            var isFilteringApply = filter.IsFilterApply || filter.IsFilterTextApply;

            List<FolderDocumentItem> itemsCollection;
            if (isFilteringApply)
            {
                // Descending on isFolder puts folders (true) before files, and within each group
                // the newest upload comes first.
                itemsCollection = FarmDocument
                    .GetItemsByFilter(ViewModelBag.FarmMasterId, filter.FieldIds, filter.Years, filter.Types, filter.FilterText, filter.Folder)
                    .OrderByDescending(x => x.isFolder).ThenByDescending(x => x.lastUploadTime).ToList();
            }
            else
            {
                itemsCollection = FarmDocument.GetItemsByFolder(ViewModelBag.FarmMasterId, filter.Folder)
                    .OrderByDescending(x => x.isFolder).ThenByDescending(x => x.lastUploadTime).ToList();
            }

            var items = new List<BaseFarmDocumentItem>();
            foreach (var document in itemsCollection)
            {
                // Folders keep only their name and last upload time; continue skips creating a
                // file item for them.
                if (document.isFolder)
                {
                    items.Add(new FarmFolderItemViewModel
                    {
                        Name = document.name,
                        UploadedTime = document.lastUploadTime
                    });
                    continue;
                }

                items.Add(new FarmDocumentItemViewModel(document) { ShowFullPath = isFilteringApply });
            }
            ItemsToDisplay = items;
            // At the root the title is the localized "documents" string, otherwise it is the
            // folder name.
            Title = string.IsNullOrEmpty(filter.Folder) ? _resourceResolver.GetString("documents") : filter.Folder;

            // Empty-result messages take precedence in this order: search text, then list filters,
            // then none. For example, with both a search text and a year filter set and no
            // results, "noFilesInSearch" is shown.
            if (!ItemsToDisplay.Any())
            {
                if (filter.IsFilterTextApply)
                {
                    ErrorMessage = _resourceResolver.GetString("noFilesInSearch");
                }
                else if (filter.IsFilterApply)
                {
                    ErrorMessage = _resourceResolver.GetString("noFilesInFilter");
                }
                else
                {
                    ErrorMessage = _resourceResolver.GetString("noFiles");
                }
            }
            else
            {
                ErrorMessage = string.Empty;
            }
        }

        /// <summary>
        /// Returns true whenever a source exists, even if it was already cancelled; the field is
        /// cleared only by OpenFile's finally block.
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

        private async System.Threading.Tasks.Task OpenFile(FarmDocumentItemViewModel item)
        {
            // .../Data/account/documents/farmId/folder/file
            string path =
                $"{ViewModelBag.PhoneDatabaseDir}Data/{ViewModelBag.AccountAccessName}/documents/" +
                $"{ViewModelBag.FarmMasterId}/{item.Folder}";

            // The local path is the per-account, per-farm documents directory plus the item's
            // folder and Url.
            string filePath = path + '/' + item.Url;
            var isFileExists = _storageDocumentManager.IsFileExists(filePath);
            var details = FarmFileDetails.GetByFileId(item.Id);

            // A download is needed when the file is missing locally or its details are absent or
            // not flagged as downloaded. For example, a file that exists but has no details row is
            // fetched again.
            if (!isFileExists || details?.fbfd_downloaded != true)
            {
                // When offline, this returns without opening anything, even if a local copy exists
                // but is not flagged as downloaded.
                if (_reachabilityService.IsNetworkNotReachable())
                {
                    _dialogService.ShowToast(_resourceResolver.GetString("noConnectivity"), 3);
                    return;
                }

                // The source is stored in the field so TryCancelDownload can reach it, and it is
                // disposed when the block ends.
                using (_downloadCancellationTokenSource = new CancellationTokenSource())
                {
                    try
                    {
                        IsLoading = true;
                        // The server path uses the farm id and item Url but not the item's folder.
                        var serverUrl = SysAppSettings.GetSettings().SyncServerUrl + "/data/farm_files/" + ViewModelBag.FarmMasterId + "/" + item.Url;
                        var account = SysBrireBexDBMap.GetByLogin(ViewModelBag.AccountAccessName);

                        var fileArray = await _documentNetworkService.DownloadFile(
                            serverUrl, "AgriDataMobile", account.AccessKey, _downloadCancellationTokenSource.Token);

                        // isFileExists takes the storage result, so the file is opened later only
                        // if it was stored.
                        isFileExists = await _storageDocumentManager.Put(filePath, fileArray);
                    }
                    catch (OperationCanceledException ex)
                    {
                        _loggerService.Info(ex.Message);
                    }
                    catch (Exception ex)
                    {
                        _loggerService.Error(ex);
                    }
                    finally
                    {
                        IsLoading = false;
                        // Clearing the field here makes TryCancelDownload return false once the
                        // download has finished.
                        _downloadCancellationTokenSource = null;
                    }
                }
            }

            if (isFileExists)
            {
                // A new details row is marked as downloaded and seen and gets the current UTC
                // access time; an existing row only has its downloaded flag set.
                if (details == null)
                {
                    details = new FarmFileDetails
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

                // The stored file is opened under the item's display name.
                _storageDocumentProcessor.Open(filePath, item.Name);
            }
        }
    }
}
