/*
 * Chooses an imagery or task-coverage tile overlay and puts it on a map, leaving subclasses to add
 * and remove the actual overlay. The selection (imagery id, coverage id, coverage layer option,
 * imagery subtype) comes from the constructor or the Extras bundle, and reading Extras writes it
 * back under the same keys. AddCoverageImagery refreshes the tile token, reads the saved token,
 * then sets up imagery and coverage for whichever ids are set. Each setup checks connectivity
 * first. Offline it only shows a toast; online it removes the existing overlay before adding the
 * new one.
 */
using Android.Content;
using Android.OS;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.TileServer;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Layers;
using Mitevex.Droid.Util;
using System;

namespace Mitevex.Droid.Layers
{
    abstract class MapLayerHelper
    {
        private readonly Context _context;
        private string _selectedImageryId;
        private string _selectedCoverageId;
        /// <summary>
        /// A value of -1 means no layer is chosen yet; coverage setup then replaces it with the
        /// coverage's default sensor index.
        /// </summary>
        private int _selectedCoverageLayerOption;
        private string _selectedImagerySubType;

        protected abstract void RemoveOverlayFromMap();
        protected abstract void AddCoverageTileOverlay(CFTaskCoverageTileServerConfig config);
        protected abstract void AddImageryTileOverlay(CFImageryTileServerConfig config);

        public MapLayerHelper(Context context, string selectedImageryId, string selectedCoverageId, int selectedCoverageLayerOption, string selectedImagerySubType)
        {
            _context = context;
            _selectedImageryId = selectedImageryId;
            _selectedCoverageId = selectedCoverageId;
            _selectedCoverageLayerOption = selectedCoverageLayerOption;
            _selectedImagerySubType = selectedImagerySubType;
        }

        /// <summary>
        /// With this constructor, the ids and subtype stay null and the layer option stays 0 until
        /// Extras is assigned.
        /// </summary>
        public MapLayerHelper(Context context)
        {
            _context = context;
        }

        public Bundle Extras
        {
            set
            {
                // A missing layer option key is read as -1, so coverage setup will pick the
                // default sensor. Missing strings are read as null.
                _selectedImageryId = value.GetString("SelectedImageryId");
                _selectedCoverageId = value.GetString("SelectedCoverageId");
                _selectedCoverageLayerOption = value.GetInt("SelectedCoverageLayerOption", -1);
                _selectedImagerySubType = value.GetString("SelectedImagerySubType");
            }
            get
            {
                Bundle extras = new Bundle();
                extras.PutString("SelectedImageryId", _selectedImageryId);
                extras.PutString("SelectedCoverageId", _selectedCoverageId);
                extras.PutInt("SelectedCoverageLayerOption", _selectedCoverageLayerOption);

                extras.PutString("SelectedImagerySubType", _selectedImagerySubType);
                return extras;
            }
        }

        /// <summary>
        /// The token refresh runs before GetSavedToken reads the farm's token, so both overlays use
        /// the token stored after the refresh.
        /// </summary>
        public void AddCoverageImagery()
        {
            new Mitevex.Sync.CloudSynchronizer(Mitevex.Core.DataModel.Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude)).RefreshADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);
            string savedToken = TileServerHelper.GetSavedToken(ViewModelBag.FarmMasterId);

            if (!string.IsNullOrEmpty(_selectedImageryId))
            {
                UpdateImagery(_selectedImageryId, savedToken);
            }

            if (!string.IsNullOrEmpty(_selectedCoverageId))
            {
                SetUpTaskCoverageTileOverlay(_selectedCoverageId, savedToken);
            }
        }

        private void UpdateImagery(string imageryId, string savedToken)
        {
            var selectedOrder = imageryId;

            FieldImageryOrderViewModel order = new FieldImageryOrderViewModel();
            order.GetByOrderId(imageryId);
            // If a subtype is requested and differs from this order's own subtype, the code looks
            // for an order in the same group with that subtype. When one is found, its id and
            // subtype replace the originals; otherwise the original order is drawn.
            if (_selectedImagerySubType != null && order.SubType != _selectedImagerySubType)
            {
                FieldImageryOrderViewModel newImagery = FieldImageryOrderViewModel.GetByGroupIdAndSubType(order.GroupId, _selectedImagerySubType);
                if (newImagery != null)
                {
                    _selectedImagerySubType = newImagery.SubType;
                    selectedOrder = newImagery.OrderId;
                }
            }

            SetUpImageryTileOverlay(selectedOrder, savedToken);
        }

        private void SetUpImageryTileOverlay(string imageryId, string imageryToken)
        {
            // When offline, the toast is the only effect and the current overlay stays on the map.
            if (!ActivityHelper.IsConnectedToInternet(_context))
            {
                Toast.MakeText(_context, _context.GetString(Resource.String.noInternetConnection), ToastLength.Short).Show();
            }
            else
            {
                // The old overlay is removed before the new one is added.
                RemoveOverlayFromMap();

                FieldImageryOrderViewModel imagery = new FieldImageryOrderViewModel();
                imagery.GetByOrderId(imageryId);

                var config = CFImageryTileServerConfig.ForTile(Mitevex.Core.DataModel.SysAppSettings.GetSettings().CFTileUrl, imageryToken, imageryId);

                AddImageryTileOverlay(config);
            }
        }

        private void SetUpTaskCoverageTileOverlay(string coverageId, string taskToken)
        {
            if (!ActivityHelper.IsConnectedToInternet(_context))
            {
                Toast.MakeText(_context, _context.GetString(Resource.String.noInternetConnection), ToastLength.Short).Show();
            }
            else
            {
                RemoveOverlayFromMap();

                FieldTaskCoverageViewModel fieldTaskCoverage = new FieldTaskCoverageViewModel();
                fieldTaskCoverage.GetByTaskId(coverageId);

                // The chosen default index is stored, so later setups reuse it.
                if (_selectedCoverageLayerOption == -1)
                {
                    _selectedCoverageLayerOption = fieldTaskCoverage.GetDefaultSensorIndex();
                }

                // The layer option is used as an index into sensorInfo.
                var config = new CFTaskCoverageTileServerConfig(Mitevex.Core.DataModel.SysAppSettings.GetSettings().CFTileUrl, taskToken, fieldTaskCoverage.TaskId, fieldTaskCoverage.sensorInfo[_selectedCoverageLayerOption]);

                AddCoverageTileOverlay(config);
            }
        }
    }
}
