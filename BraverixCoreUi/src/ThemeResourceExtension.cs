using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// {braverix:ThemeResource Key=name} in this assembly's XAML: Extensions.ThemeResourceExtension,
	/// reading the theme AppTheme holds.
	/// </summary>
	[ContentProperty("Key")]
	public class ThemeResourceExtension : Extensions.ThemeResourceExtension
	{
		protected override object Lookup(string key)
		{
			object value;
			// Touching AppTheme.Instance applies the saved theme the first time.
			var theme = AppTheme.Instance.Theme;
			if (theme != null && theme.Resources.TryGetValue(key, out value))
				return value;
			return base.Lookup(key);
		}
	}
}
