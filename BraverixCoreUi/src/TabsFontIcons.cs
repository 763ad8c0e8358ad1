/*
 * Holds the font family and font file names for tab header icons.
 */
namespace Braverix.CoreUi
{
	public class TabsFontIcons
	{
		public TabsFontIcons ()
		{
		}
		public static string FontName = "tabs-header-icons";
		public static string FontFileName = "tabs-header-icons.ttf";
	}
}
