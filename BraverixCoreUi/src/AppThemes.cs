namespace Braverix.CoreUi
{
	/// <summary>
	/// The account's theme choice as stored in AccountSettings.ApplicationTheme: 0 is the light
	/// (CF) theme, 1 the dark (Mitevex) theme. DarkTheme is the default used when no database can be
	/// read; AppTheme shows it with the Mitevex theme.
	/// </summary>
	public enum AppThemes
	{
		CFTheme = 0,
		MitevexTheme = 1,
		DarkTheme = 2
	}
}
