/*
 * Feeds tiles to a Google Maps tile overlay from an Rx tile server. GetTile asks the
 * RxTileServerConfig for the URL of tile x, y at zoom z, downloads it with the config's session
 * token as the Authorization header, and wraps the bytes in a 256 by 256 Tile. A malformed URL, or
 * an IO failure during download, makes GetTile return null.
 */
using System;
using System.IO;
using Mitevex.Core.TileServer;
using Android.Gms.Maps.Model;
using Java.IO;
using Java.Net;

namespace Mitevex.Droid.Activities.Layers
{
    /// <summary>
    /// define tile provider
    /// </summary>
    public class FieldRxTileProvider : Java.Lang.Object, ITileProvider
    {
        /// <summary> configured tileserver url. </summary>
        private RxTileServerConfig urlConfig;

        public FieldRxTileProvider(RxTileServerConfig urlConfig)
        {
            this.urlConfig = urlConfig;
        }

        public Tile GetTile(int x, int y, int z)
        {
            string url = urlConfig.GetTileServerURL(x, y, z);
            try
            {
                URL canproUrl = new URL(url);


                byte[] data = downloadData(canproUrl);
                // The Tile is declared 256 by 256 pixels whatever was downloaded; the bytes are
                // passed on unchanged.
                int data_length = 256;
                int tileSize = 256;

                // downloadData returns null on failure, which falls through to the null return
                // below.
                if (data != null)
                {
                    return new Tile(tileSize, data_length, data);
                }
            }
            catch (MalformedURLException ex)
            {
                ex.PrintStackTrace();
            }
            catch (Java.IO.IOException ex)
            {
                ex.PrintStackTrace();
            }
            return null;

        }

        /// <summary>
        /// Reads the whole response into memory in 4 KiB chunks. On an IO failure it returns
        /// null.
        /// </summary>
        private byte[] downloadData(URL tileUrl)
        {
            ByteArrayOutputStream outputStream = new ByteArrayOutputStream();
            BufferedInputStream inputStream = null;

            int BUFFER_SIZE = 4 * 1024;

            try
            {
                URLConnection connection = tileUrl.OpenConnection();
                //Use API-KEY to connect
                connection.AddRequestProperty("Authorization", urlConfig.SessionToken);
                connection.DoOutput = false;
                connection.DoInput = true;
                connection.Connect(); //Connect the URLConnection
                Java.Lang.Object content = connection.Content;

                inputStream = new BufferedInputStream(connection.InputStream);
                byte[] buffer = new byte[BUFFER_SIZE];
                int count;
                // Read returns -1 at the end of the stream, which ends the loop; each chunk is
                // appended to the in-memory buffer.
                while ((count = inputStream.Read(buffer)) > 0)
                {
                    outputStream.Write(buffer, 0, count);
                }
            }
            catch (Java.IO.IOException ex)
            {
                ex.PrintStackTrace();
                return null;
            }
            finally
            {
                // The finally block closes the stream on both the success path and the failure
                // path.
                if (inputStream != null) inputStream.Close();
            }
            return outputStream.ToByteArray();
        }

        /// <summary>
        /// Accepts zoom levels 12 to 16 inclusive and ignores x and y: zoom 11 or 17 gives false,
        /// while 12 or 16 gives true.
        /// </summary>
        private bool checkTileExists(int x, int y, int zoom)
        {
            int minZoom = 12;
            int maxZoom = 16;

            if ((zoom < minZoom || zoom > maxZoom))
            {
                return false;
            }
            return true;
        }
    }
}
