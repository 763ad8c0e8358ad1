/*
 * Keeps an abstract subclass of GPSTagConstants under a name marked obsolete.
 */
namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	[global::System.ObsoleteAttribute("Use the 'GPSTagConstants' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class GPSTagConstantsConsts : global::Org.Apache.Sanselan.Formats.Tiff.Constants.GPSTagConstants
	{
		/// <summary>
		/// Being private, this constructor blocks instantiation and subclassing from outside this
		/// class.
		/// </summary>
		private GPSTagConstantsConsts ()
		{
		}
	}

}
