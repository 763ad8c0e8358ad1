/*
 * Defines a deprecated alias type that derives from ExifTagConstants and adds nothing.
 */
using System;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	[Obsolete ("Use the 'ExifTagConstants' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class ExifTagConstantsConsts : ExifTagConstants
	{
		/// <summary>
		/// Abstract plus private constructor: no instance and no outside subclass can exist.
		/// </summary>
		private ExifTagConstantsConsts ()
		{
		}
	}
}
