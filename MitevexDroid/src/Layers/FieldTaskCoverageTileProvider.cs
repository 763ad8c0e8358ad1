/*
 * Fetches task-coverage tiles for a Google Maps overlay. GetTile gets the URL of tile x, y, z from
 * the coverage config and downloads it through downloadData. downloadData adds the config's
 * SessionToken as the Authorization header and buffers the response. Any bytes obtained are
 * returned as a 256×256 Tile; a malformed URL or a failed transfer yields null instead.
 */
using System;
using Android.Gms.Maps.Model;
using Java.IO;
using Java.Lang;
using Java.Net;
using Mitevex.Core.TileServer;

namespace Mitevex.Droid.Layers
{
    public class FieldTaskCoverageTileProvider : Java.Lang.Object, ITileProvider
    {

        /// <summary>
        /// Assigned in the constructor and used on every tile request, both for the URL and for the
        /// session token.
        /// </summary>
        private CFTaskCoverageTileServerConfig urlConfig;

        public FieldTaskCoverageTileProvider(CFTaskCoverageTileServerConfig urlConfig)
        {
            this.urlConfig = urlConfig;
        }

        public Tile GetTile(int x, int y, int z)
        {
            var request = urlConfig.GetTileServerURL(x, y, z);

            try
            {
                // MalformedURLException from this constructor is caught below, printed, and turned
                // into a null tile.
                URL url = new URL(request);


                // An empty response produces a zero-length array, not null, so a Tile is still
                // built from it.
                byte[] image = downloadData(url);

                // The tile size is always 256×256 and does not depend on z or on the image data.
                int width = 256;
                int height = 256;

                if (image != null)
                {
                    return new Tile(height, width, image);
                }

            }
            catch (MalformedURLException e)
            {
                e.PrintStackTrace();
            }
            catch (IOException)
            {

            }

            return null;
        }

        private byte[] downloadData(URL tileUrl)
        {
            var bout = new ByteArrayOutputStream();

            BufferedInputStream inputStream = null;

            try
            {
                URLConnection uc = tileUrl.OpenConnection();

                // The Authorization header carries SessionToken exactly as the config provides it.
                uc.AddRequestProperty("Authorization", urlConfig.SessionToken);
                // This is a read-only request: no output body is sent and the response stream is
                // read.
                uc.DoOutput = false;
                uc.DoInput = true;

                uc.Connect();
                Java.Lang.Object o = uc.Content;

                inputStream = new BufferedInputStream(uc.InputStream);

                /* get response */
                byte[] buffer = new byte[4096];

                int bytesRead;
                // The loop stops when Read returns -1 at end of stream (or 0). If an IOException
                // occurs, null is returned.
                while ((bytesRead = inputStream.Read(buffer)) > 0)
                {
                    bout.Write(buffer, 0, bytesRead);
                }
            }
            catch (IOException e)
            {
                e.PrintStackTrace();
                return null;
            }
            finally
            {
                // Closes the buffered stream on success and on the IOException path whenever the
                // stream was opened.
                if (inputStream != null)
                    inputStream.Close();
            }

            // The chunks copied by the loop, up to 4096 bytes per read, are joined into a single
            // array here.
            return bout.ToByteArray();
        }

        private bool checkTileExists(int x, int y, int zoom)
        {
            int minZoom = 12;
            int maxZoom = 16;

            if (zoom < minZoom || zoom > maxZoom)
            {
                return false;
            }

            return true;
        }
    }
}
