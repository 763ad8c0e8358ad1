/*
 * OkHttp interceptor that rebuilds each outgoing request with an Authorization header holding the
 * saved token, forwards it, and logs then rethrows any Java exception.
 */
using System;
using Mitevex.Core.TileServer;
using Mitevex.Core.ViewModel;
using Android.Runtime;
using Android.Util;
using Java.Lang;
using Square.OkHttp;
using Log = Android.Util.Log;

namespace Mitevex.Droid.Util
{
	public class MyInterceptor : Java.Lang.Object, IInterceptor
	{
		string Token;

		public MyInterceptor()
		{

		}

		public Response Intercept(IInterceptorChain chain)
		{
			// Read on every request, so a newly saved token applies to the next call.
			this.Token = TileServerHelper.GetSavedToken(ViewModelBag.FarmMasterId);
			var request = chain.Request().NewBuilder().AddHeader("Authorization", this.Token).Build();

			try
			{
				return chain.Proceed(request);
			}
			catch (Java.Lang.Exception e)
			{
				Log.Debug("BitmapUtils", "Intercept Exception Called: " + e.StackTrace);
				throw;
			}

			return null;
		}
	}
}
