/*
 * Declares an obsolete, uninstantiable subclass of TiffFieldTypeConstants; using it triggers a
 * compiler warning pointing callers to the base type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	[global::System.ObsoleteAttribute(@"Use the 'TiffFieldTypeConstants' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class TiffFieldTypeConstantsConsts : global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffFieldTypeConstants
	{

		/// <summary>
		/// Being private on an abstract class, this constructor stops any outside class from
		/// deriving from or constructing this type.
		/// </summary>
		private TiffFieldTypeConstantsConsts () : base ()
		{
		}
	}
}
