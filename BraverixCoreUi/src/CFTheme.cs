/*
 * Holds one fixed palette of colors as public fields and registers this instance with ThemeStyles,
 * passing three of those colors. The private constructor and the static Current property allow
 * only one instance, and it is created when the class is first used.
 */
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// The light (CF) theme: its palette, and the label styles its pages name through
	/// {ThemeResource}. One instance, Current.
	/// </summary>
	public class CFTheme : BaseTheme
	{
		public static CFTheme Current { get; } = new CFTheme();

		public Color BrimetoBlack = Color.FromHex("#000000");
		public Color BrimetoBlue = Color.FromHex("#0D6AA8");
		public Color BrimetoBlue3 = Color.FromHex("#2C87C5");
		public Color BrimetoBlueMild = Color.FromHex("#E6F0F7");
		public Color BrimetoBlueNeon = Color.FromHex("#00B2EF");
		public Color BrimetoGray = Color.FromHex("#363545");
		public Color BrimetoGray1 = Color.FromHex("#E0E1E1");
		public Color BrimetoGray2 = Color.FromHex("#C9CACB");
		public Color BrimetoGray5 = Color.FromHex("#9B9BA5");
		public Color BrimetoGray7 = Color.FromHex("#6E6D7A");
		public Color BrimetoGrayLight = Color.FromHex("#F5F5F5");
		public Color BrimetoGreen = Color.FromHex("#1E8A44");
		public Color BrimetoRed = Color.FromHex("#D0021B");
		public Color BrimetoWhite = Color.FromHex("#FFFFFF");
		public Color BrimetoYellow = Color.FromHex("#F5A623");

		private CFTheme()
		{
			// Field initializers run before the constructor body, so the three colors passed here
			// already hold their values.
			ThemeStyles.Add(this, BrimetoGray, BrimetoGray7, BrimetoBlue);
		}
	}
}
