using Android.App;
using Android.Gms.Maps;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// A grid page's map (EditGridPointFragment, GridAttributeFragment): the field's boundary, then
    /// the page's grid (DrawGrid).
    /// </summary>
    public abstract class GridMapPageFragment : AndroidX.Fragment.App.Fragment
    {
        protected GoogleMap map;
        protected Activity activity;
        protected PolygonGroup getBoundaryPolygon;
        /// <summary>Whether the map holds this showing's drawing; the page clears it when it is left.</summary>
        protected bool mapDrawn;
        private FieldDetailViewModel fieldDetail;

        /// <summary>Draws the page's grid over the boundary.</summary>
        protected abstract void DrawGrid();

        /// <summary>
        /// The boundary, then the grid (SoilSamplingMap); once per showing of the page, as the map
        /// keeps it until the page is left.
        /// </summary>
        protected void SetupMap()
        {
            if (map == null || mapDrawn)
            {
                return;
            }
            mapDrawn = true;
            SoilSamplingMap.LoadBoundary(activity, () => map, boundary =>
            {
                getBoundaryPolygon = boundary;
                if (getBoundaryPolygon != null)
                {
                    DrawGrid();
                }
            }, field =>
            {
                fieldDetail = field;
                CreatePolygons();
            });
        }

        /// <summary>
        /// The boundary from the field's KML layers (those typed "boundary"), then the grid.
        /// </summary>
        protected virtual void CreatePolygons()
        {
            var boundary = SoilSamplingMap.DrawKmlBoundary(activity, map, fieldDetail);
            if (boundary != null)
            {
                getBoundaryPolygon = boundary;
                DrawGrid();
            }
        }
    }
}
