/*
 * Downloads an image over HTTP, sending the given token as the raw Authorization header value, and
 * returns the response stream or null.
 */
using System;
using Xamarin.Forms;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Mitevex.Core;

namespace Braverix.CoreUi
{
	public class BRAVERIXImageDownloader
	{
		IFileSystemService dependency = DependencyService.Get<IFileSystemService>();

		public async Task<Stream> ImagePath(string url, string token)
		{
			if (!string.IsNullOrEmpty (url))
			{
				try
				{
					HttpClient client = new HttpClient(new ModernHttpClient.NativeMessageHandler());
					client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", token);
					HttpResponseMessage response = await client.GetAsync(url);
					if (response.IsSuccessStatusCode == true)
					{
						var stream = await response.Content.ReadAsStreamAsync();
						if (stream != null && stream.Length > 0)
						{
							return stream;
						}
					}
				}
				catch(Exception ex)
				{
					BraverixLogger.DefaultLogger.WriteLine("Eexception in ImageDownloader: " + ex.StackTrace);
				}
			}
			// Reached on an empty url, a non-success status, a null or zero-length stream, or any
			// exception, which is logged first.
			return null;
		}
	}
}
