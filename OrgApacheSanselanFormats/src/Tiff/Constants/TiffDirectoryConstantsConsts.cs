/*
 * Re-exposes everything inherited from TiffDirectoryConstants under a second name, flagged
 * obsolete so callers get warnings.
 */
using System;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	[Obsolete ("Use the 'TiffDirectoryConstants' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class TiffDirectoryConstantsConsts : TiffDirectoryConstants
	{
		/// <summary>
		/// With the class abstract, this private constructor blocks both instantiation and outside
		/// subclassing.
		/// </summary>
		private TiffDirectoryConstantsConsts ()
		{
		}
	}
}
