/*
 * Downloads map tiles from a tile server URL built from each tile's x, y and zoom, and sends the
 * configured session token as the Authorization header. GetTile decides whether a tile is wanted,
 * builds the URL from the shared config and passes it to downloadData. downloadData streams the
 * response into a byte array, or yields null on any caught error. Boundary tiles below zoom 10 are
 * skipped, while fleet-history tiles are fetched at every zoom.
 */
using Mitevex.Core.TileServer;
using Android.Gms.Maps.Model;
using Java.IO;
using Java.Net;

namespace Mitevex.Droid
{
    public class FleetHistory_BoundaryTileProvider : Java.Lang.Object, ITileProvider
    {
        private CFTileServerConfig urlConfig;
        private bool isFleetHistory;
        /// <summary>
        /// Compared against the integer zoom, and only used when the provider is not in
        /// fleet-history mode.
        /// </summary>
        private const double MinimumZoomLevelDownload = 10f;

        public FleetHistory_BoundaryTileProvider(bool isFleetHistory, CFTileServerConfig fleetServerConfig)
        {
            this.urlConfig = fleetServerConfig;
            this.isFleetHistory = isFleetHistory;
        }

        public Tile GetTile(int xValue, int yValue, int zoom)
        {
            //Don't load the boundaries tiles if the zoom is less than 10
            if (!isFleetHistory && zoom < MinimumZoomLevelDownload)
            {
                // For example, zoom 9 without fleet history returns NoTile here, while zoom 9 with
                // fleet history goes on to download.
                return TileProvider.NoTile;
            }
            string url = urlConfig.GetTileServerURL(xValue, yValue, zoom);
            
            try
            {
                URL tileUrl = new URL(url);
                byte[] tileBytes = downloadData(tileUrl);

                int tileWidth = 256;
                int tileHeight = 256;

                if (tileBytes != null)
                {
                    return new Tile(tileHeight, tileWidth, tileBytes);
                }
            }
            catch (MalformedURLException mue)
            {
                mue.PrintStackTrace();
            }
            catch (IOException ioe)
            {
                ioe.PrintStackTrace();
            }

            // Reached when the download gave no bytes or the URL or connection failed; this
            // returns null rather than NoTile.
            return null;
        }

        private byte[] downloadData(URL tileUrl)
        {
            ByteArrayOutputStream stream = new ByteArrayOutputStream();
            BufferedInputStream res = null;
            byte[] result;

            try
            {
                URLConnection urlConnection = tileUrl.OpenConnection();
                urlConnection.AddRequestProperty("Authorization", urlConfig.SessionToken);
                urlConnection.DoOutput = false;
                urlConnection.DoInput = true;
                urlConnection.Connect();
                _ = urlConnection.Content;
                res = new BufferedInputStream(urlConnection.InputStream);

                byte[] buffer = new byte[4096];
                int n;

                // Copies the response in 4096-byte chunks until Read reports end of stream by
                // returning -1.
                while ((n = res.Read(buffer)) > 0)
                {
                    stream.Write(buffer, 0, n);
                }
                stream.Flush();

                result = stream.ToByteArray();
            }
            catch (IOException ioe)
            {
                ioe.PrintStackTrace();
                result = null;
            }
            catch (Java.Lang.OutOfMemoryError oome)
            {
                oome.PrintStackTrace();
                result = null;
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
                result = null;
            }

            // The streams are closed after both success and caught errors, before either the bytes
            // or null are returned.
            if (res != null)
            {
                res.Close();
            }
            if (stream != null)
            {
                stream.Close();
            }
            return result;
        }
    }
}
