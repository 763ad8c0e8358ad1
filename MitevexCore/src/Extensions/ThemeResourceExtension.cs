using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Extensions
{
	/// <summary>
	/// XAML markup extension {ThemeResource Key=name}: the colour, style or font the active theme
	/// registered under name. The theme holder sets CurrentTheme when a theme is chosen.
	/// </summary>
	[ContentProperty("Key")]
	public class ThemeResourceExtension : IMarkupExtension
	{
		/// <summary>
		/// The resources of the active theme; null until a theme is set.
		/// </summary>
		public static ResourceDictionary CurrentTheme { get; set; }

		public string Key { get; set; }

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			if (Key == null)
				return null;
			return Lookup(Key);
		}

		/// <summary>
		/// Looks in the active theme first, then in the application's resources; null when neither
		/// holds the key.
		/// </summary>
		protected virtual object Lookup(string key)
		{
			object value;
			if (CurrentTheme != null && CurrentTheme.TryGetValue(key, out value))
				return value;
			if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			return null;
		}
	}
}
