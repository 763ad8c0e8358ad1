/*
 * Picasso image downloader whose OkHttp client, when built from a Context, sends every request
 * through MyInterceptor to add an Authorization header.
 */
using System;
using Android.Content;


namespace Mitevex.Droid.Util
{
	public class CustomDownloader : Square.Picasso.OkHttpDownloader
	{
		public CustomDownloader(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public CustomDownloader(Context context) : base(context)
		{
			this.Client.Interceptors().Add(new MyInterceptor());        // sets custom header
		}
	}
}
