using System.IO;
using System.Threading;
using Android.Graphics;
using Mitevex.Core;
using Mitevex.Droid.Util;
using NetTopologySuite.Features;

namespace Mitevex.Droid.DependencyServices
{
    /// <summary>
    /// Draws a boundary thumbnail (green outline, zone fill) as PNG bytes.
    /// </summary>
    public class ThumbnailGenerator : IThumbnailGenerator
    {
        /// <summary>
        /// Null when there is nothing to draw or drawing was cancelled. The image takes the
        /// boundary's own proportions within Size; imageWidth and imageHeight are what the
        /// drawing gives back, so the caller's values are not used.
        /// </summary>
        public byte[] DrawThumbnail(FeatureCollection boundaryFeature, CancellationToken token, int Size, int imageWidth, int imageHeight)
        {
            if (token.IsCancellationRequested)
                return null;
            using (var bitmap = ThumbnailUtils.CreateBoundaryThumbnail(boundaryFeature, Size))
            {
                if (bitmap == null || token.IsCancellationRequested)
                    return null;
                using (var stream = new MemoryStream())
                {
                    bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
                    return stream.ToArray();
                }
            }
        }
    }
}
