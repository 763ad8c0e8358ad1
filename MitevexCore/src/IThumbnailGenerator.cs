/*
 * Draws a thumbnail as bytes from a NetTopologySuite feature collection at a given size,
 * cancellable by token.
 */
using NetTopologySuite.Features;
using System.Threading;

namespace Mitevex.Core
{
    public interface IThumbnailGenerator
    {
        byte[] DrawThumbnail(FeatureCollection boundaryFeature, CancellationToken token, int Size, int imageWidth, int imageHeight);
    }
}
