using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Gms.Maps;
using Mitevex.Core;
using Mitevex.Core.KML;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// The field's boundary on a soil-sampling map, as the grid set-up pages (EditGridPointFragment,
    /// GridAttributeFragment) and the sampling screen (FieldSoilSamplingActivity) draw it: the
    /// field's boundary records are read off the UI thread; back on it the first record's boundary
    /// is drawn and centred on and handed to boundaryDrawn, or, with no records, the field (its
    /// boundary KML layers read) goes to kmlBoundary, which draws them with DrawKmlBoundary.
    /// </summary>
    public static class SoilSamplingMap
    {
        public static void LoadBoundary(Activity activity, Func<GoogleMap> map, Action<PolygonGroup> boundaryDrawn, Action<FieldDetailViewModel> kmlBoundary)
        {
            var fieldDetail = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            new Thread(() =>
            {
                try
                {
                    var viewModels = FieldBoundaryViewModel.GetAllByFieldId(fieldDetail.Id, fieldDetail.CropYear);
                    if (viewModels == null || viewModels.Count == 0)
                    {
                        fieldDetail.KmlLayers = KmlUtil.GetBoundaryKmlLayers(fieldDetail.Id, ViewModelBag.CropYear, out fieldDetail.BoundaryCenter);
                    }
                    activity.RunOnUiThread(() =>
                    {
                        var googleMap = map();
                        if (googleMap == null)
                        {
                            return;
                        }
                        if (viewModels != null && viewModels.Count > 0)
                        {
                            var boundary = KmlUtil.CreateExistingFieldPolygons(activity, viewModels[0].GetFieldBoundaryData(), googleMap, "#8DF2F0", false);
                            if (boundary != null)
                            {
                                KmlUtil.CenterFieldPolygons(boundary, googleMap);
                            }
                            boundaryDrawn(boundary);
                        }
                        else
                        {
                            kmlBoundary(fieldDetail);
                        }
                    });
                }
                catch (Exception e)
                {
                    FileLogger.Instance.LogAndFlush(e);
                }
            }).Start();
        }

        /// <summary>
        /// Draws the field's KML layers typed "boundary", moving the camera onto each; the last
        /// drawn, or null when there is none.
        /// </summary>
        public static PolygonGroup DrawKmlBoundary(Activity activity, GoogleMap map, FieldDetailViewModel fieldDetail)
        {
            PolygonGroup boundary = null;
            if (fieldDetail?.KmlLayers == null)
            {
                return null;
            }
            foreach (var layer in fieldDetail.KmlLayers.Values.Where(x => x.Type.ToLower() == "boundary"))
            {
                boundary = KmlUtil.CreateBoundaryPolygons(activity, map, (KmlObject)layer, false);
                boundary.ShowPolygons();
                if (boundary.innerBounds != null)
                {
                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(boundary.innerBounds, 20));
                }
            }
            return boundary;
        }
    }
}
