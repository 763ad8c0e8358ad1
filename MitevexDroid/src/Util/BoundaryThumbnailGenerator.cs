using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Mitevex.Droid.DependencyServices;
using NetTopologySuite.Features;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// The result of drawing a thumbnail: the path of the PNG written, or empty when nothing was drawn.
    /// </summary>
    public class ImageResponse
    {
        public string ImagePath { get; set; }
    }

    /// <summary>
    /// Draws a field's boundary feature as a PNG thumbnail file at the given path (through the
    /// app's ThumbnailGenerator) off the calling thread.
    /// </summary>
    public static class BoundaryThumbnailGenerator
    {
        public static Task<ImageResponse> DrawBoundaryThumbnailAsync(int farmId, int cropYear, int fieldId, string thumbnailPath,
                                                                     IFeature feature, CancellationToken token, int width = 100, int height = 100)
        {
            return Task.Run(() =>
            {
                var response = new ImageResponse();
                if (feature == null || string.IsNullOrEmpty(thumbnailPath) || token.IsCancellationRequested)
                    return response;
                var collection = new FeatureCollection();
                collection.Add(feature);
                var png = new ThumbnailGenerator().DrawThumbnail(collection, token, Math.Max(width, height), width, height);
                if (png == null)
                    return response;
                var folder = Path.GetDirectoryName(thumbnailPath);
                if (!string.IsNullOrEmpty(folder))
                    Directory.CreateDirectory(folder);
                File.WriteAllBytes(thumbnailPath, png);
                response.ImagePath = thumbnailPath;
                return response;
            });
        }
    }
}
