/*
 * Supplies map tiles for a premium weather layer by downloading images from the first URL in the
 * server config, authorised with the account key from ViewModelBag. GetTile returns null when no
 * URL is configured, when the zoom lies outside the PremiumWeather bounds, or when the download
 * fails. Otherwise it wraps the downloaded bytes as a 256 by 256 tile.
 */
using Android.Gms.Maps.Model;
using Mitevex.Core.Util;
using Java.Net;
using System;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Android.Locations;

namespace Mitevex.Droid
{
    public class PremiumWeatherTileProvider : Java.Lang.Object, ITileProvider
    {
        public CFWeatherTileServerConfig URLconfig;
        Location Location;
        
        public PremiumWeatherTileProvider(CFWeatherTileServerConfig uRLconfig)
        {
            URLconfig = uRLconfig;
        }

        
        bool TileExist(int zoom)
        {
            // Both zoom bounds are inclusive.
            if (zoom < Constants.PremiumWeatherMinZ || zoom > Constants.PremiumWeatherMaxZ)
                return false;

            return true;
        }

        public Tile GetTile(int x, int y, int zoom)
        {
            if (URLconfig.TileUrls == null || URLconfig.TileUrls.Count == 0)
                return null;

            string WeatherTileOverrideUrl = "";
            // Only the first configured URL is used; any further entries are ignored.
            if (URLconfig.TileUrls != null && URLconfig.TileUrls.Count > 0)
                WeatherTileOverrideUrl = URLconfig.TileUrls[0];

            if (!TileExist(zoom))
                return null;

            if (!String.IsNullOrEmpty(WeatherTileOverrideUrl))
            {
                var url = URLconfig.BuildImageUrl(WeatherTileOverrideUrl, x, y, zoom); 

                try
                {
                    byte[] data;
                    URL link = new URL(url);
                   
                    data = downloadData(link);
                    // The tile size is fixed at 256 by 256, whatever the downloaded image holds.
                    int width = 256;
                    int height = 256;
                    if (data != null)
                        return new Tile(width, height, data);
                }
                catch (MalformedURLException e)
                {
                    e.PrintStackTrace();
                }
                catch (Java.IO.IOException e)
                {
                    e.PrintStackTrace();
                }
            }

            return null;
        }

        private byte[] downloadData(URL tileUrl)
        {
            var bytes = new Java.IO.ByteArrayOutputStream();
            Java.IO.BufferedInputStream input = null;
            try
            {
                var conn = tileUrl.OpenConnection();
                // The header value is the SeldeTroMobile scheme name followed by the account key,
                // read at request time.
                conn.AddRequestProperty("Authorization", "SeldeTroMobile " + ViewModelBag.AccountKey);
                conn.DoInput = true;
                conn.DoOutput = false;
                conn.Connect();
                var content = conn.Content;
                input = new Java.IO.BufferedInputStream(conn.InputStream);
                byte[] data = new byte[4096];
                int count;
                // Reads in 4096-byte chunks until Read returns zero or the end-of-stream value of
                // -1.
                while ((count = input.Read(data)) > 0)
                {
                    bytes.Write(data, 0, count);
                }
            }
            catch (Java.IO.IOException e)
            {
                e.PrintStackTrace();
                // Returning null on a network error makes GetTile return null too; the finally
                // block still closes the stream.
                return null;
            }
            finally
            {
                if (input != null)
                    input.Close();
            }
            return bytes.ToByteArray();
        }
    }
}
