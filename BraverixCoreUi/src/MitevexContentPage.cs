using System;
using Mitevex.Core;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// Base of the app's Forms pages. A page asks for another page through PushFormsPage (a Forms
	/// page) or PushNativePage (a native screen by name); the app's page renderer listens to
	/// PushHandler and PushNativeHandler and opens them. IsBackButtonVisible tells the renderer to
	/// show the action bar's up button.
	/// </summary>
	public class MitevexContentPage : ContentPage
	{
		public static readonly BindableProperty IsBackButtonVisibleProperty =
			BindableProperty.Create(nameof(IsBackButtonVisible), typeof(bool), typeof(MitevexContentPage), false);

		public event EventHandler PushHandler;
		public event EventHandler PushNativeHandler;

		public bool IsBackButtonVisible
		{
			get { return (bool)GetValue(IsBackButtonVisibleProperty); }
			set { SetValue(IsBackButtonVisibleProperty, value); }
		}

		/// <summary>
		/// Hands the page to the renderer; with no renderer attached the page is pushed on this
		/// page's own navigation stack.
		/// </summary>
		public void PushFormsPage(Page page)
		{
			if (PushHandler != null)
				PushHandler(this, new PushEventArgs(page));
			else
				Navigation.PushAsync(page);
		}

		public void PushModalFormsPage(Page page)
		{
			Navigation.PushModalAsync(page);
		}

		/// <summary>
		/// Asks for the native screen named pageName ("FieldDetails", "FieldMap", "WorkOrder",
		/// "FilterScreen", ...) with its arguments.
		/// </summary>
		public void PushNativePage(string pageName, params object[] arguments)
		{
			PushNativeHandler?.Invoke(this, new NativePushEventArgs(pageName, arguments));
		}

		/// <summary>
		/// Shares an asset's position through the platform's IShareService.
		/// </summary>
		public virtual void ShareAssetLocation(double latitude, double longitude, DateTime lastUpdatedUTC, string name, object sender = null)
		{
			var shareService = DependencyService.Get<IShareService>();
			if (shareService != null)
				shareService.ShareAssetLocation(latitude, longitude, lastUpdatedUTC, name, sender);
		}
	}

	/// <summary>
	/// A Forms page to push.
	/// </summary>
	public class PushEventArgs : EventArgs
	{
		public Page page;

		public PushEventArgs(Page page)
		{
			this.page = page;
		}
	}

	/// <summary>
	/// A native screen to open, by name, with its arguments.
	/// </summary>
	public class NativePushEventArgs : EventArgs
	{
		public string PageName { get; set; }
		public object Arguments { get; set; }

		public NativePushEventArgs(string pageName, object arguments)
		{
			PageName = pageName;
			Arguments = arguments;
		}
	}
}
