/*
 * Holds a shared, writable default refresh interval that starts at 5.
 */
namespace Mitevex.Core.DataModel
{
	public class ApplicationSettingsDefault
	{
		public ApplicationSettingsDefault()
		{

		}
		public static int DefaultRefreshInterval = 5;
	}
}
