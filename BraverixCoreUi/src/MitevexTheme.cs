/*
 * Holds the only instance of the dark theme, a fixed palette of public colour fields, and
 * registers the shared label styles in its resources. The constructor is private, so Current is
 * the only instance, and the styles are added exactly once, when that static property is
 * initialised. Field initialisers run before the constructor body, so the colours handed to
 * ThemeStyles.Add are already set. The styles copy those colour values when they are built.
 */
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// The dark (Mitevex) theme: its palette, and the label styles its pages name through
	/// {ThemeResource}. One instance, Current.
	/// </summary>
	public class MitevexTheme : BaseTheme
	{
		/// <summary>
		/// Created when the type is first used. Because no other instance can exist, the style keys
		/// go into this Resources dictionary just once.
		/// </summary>
		public static MitevexTheme Current { get; } = new MitevexTheme();

		/// <summary>
		/// The fields are public and can be changed. Color is a struct, though, and the styles took
		/// copies at construction, so changing a field later does not restyle labels already using
		/// those styles.
		/// </summary>
		public Color AgriCharcoalColor = Color.FromHex("#333F48");
		public Color AgriCropProtectionColor = Color.FromHex("#E35205");
		public Color AgriDarkBlueColor = Color.FromHex("#003865");
		public Color AgriFertilityColor = Color.FromHex("#7A9A01");
		public Color AgriHarvestColor = Color.FromHex("#B58500");
		public Color AgriIrrigationColor = Color.FromHex("#00A3E0");
		public Color AgriLightBlueColor = Color.FromHex("#0077C8");
		public Color AgriOtherExpenseColor = Color.FromHex("#8E6C8A");
		public Color AgriPageBackgroundColor = Color.FromHex("#1B2631");
		public Color AgriScoutColor = Color.FromHex("#6D2077");
		public Color AgriSeedingColor = Color.FromHex("#44883E");
		public Color AgriSoilSamplingColor = Color.FromHex("#7B4931");
		public Color AgriSuperLightBlueColor = Color.FromHex("#6CACE4");
		public Color AgriWeatherColor = Color.FromHex("#5B7F95");
		public Color BluePaleColor = Color.FromHex("#C6DAE7");
		public Color BrimetoBlue = Color.FromHex("#0D6AA8");
		public Color BrimetoBlue3 = Color.FromHex("#2C87C5");
		public Color BrimetoBlueDark = Color.FromHex("#004F84");
		public Color BrimetoBlueLight = Color.FromHex("#5BA3D6");
		public Color BrimetoBlueMild = Color.FromHex("#E6F0F7");
		public Color BrimetoBlueNeon = Color.FromHex("#00B2EF");
		public Color BrimetoBlue_BlueDark = Color.FromHex("#00294B");
		public Color BrimetoBlue_LightBlue = Color.FromHex("#3C8DC5");
		public Color BrimetoGray = Color.FromHex("#363545");
		public Color BrimetoGray1 = Color.FromHex("#E0E1E1");
		public Color BrimetoNeutral_Gray0 = Color.FromHex("#F9FAFA");
		public Color BrimetoNeutral_Gray1 = Color.FromHex("#F1F1F5");
		public Color BrimetoNeutral_Gray3 = Color.FromHex("#DCDCE1");
		public Color BrimetoNeutral_Gray9 = Color.FromHex("#363545");
		public Color BrimetoNeutral_White = Color.FromHex("#FFFFFF");
		public Color Brimeto_Palette_BlueDark = Color.FromHex("#003B69");
		public Color Brimeto_Palette_Gray = Color.FromHex("#595868");
		public Color FleetButtonColor = Color.FromHex("#0D6AA8");
		public Color GreenDark = Color.FromHex("#1E8A44");
		public Color GreenPale = Color.FromHex("#E8F5EC");
		public Color ListTitle = Color.FromHex("#BDBDBD");
		public Color PopupWhite = Color.FromHex("#FFFFFF");
		public Color TextBlack = Color.FromHex("#000000");

		private MitevexTheme()
		{
			// Title and detail styles both get TextBlack, and the section-title style gets
			// AgriLightBlueColor.
			ThemeStyles.Add(this, TextBlack, TextBlack, AgriLightBlueColor);
		}
	}
}
