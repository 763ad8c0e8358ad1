/*
 * Hands out a single shared FileLoggerImp through a static property, created on its first read and
 * reused after that.
 */
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Image = Xamarin.Forms.Image;
using Path = System.IO.Path;
using Android.Views;

namespace Mitevex.Droid.Util
{
	public static class FileLogger
	{
		/// <summary>
		/// Stays null until Instance is first read.
		/// </summary>
		private static FileLoggerImp instance;
		public static FileLoggerImp Instance
		{
			get {
				if (instance == null)
				{
					instance = new FileLoggerImp();
				}
				return instance;
			}
		}

	}
}
