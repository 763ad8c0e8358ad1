/*
 * Declares an abstract class that implements IccConstants and has only a private constructor, so
 * no code outside the class can create or derive from it.
 */
using System;

namespace Org.Apache.Sanselan.Icc {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccConstantsConsts']"
	[global::System.ObsoleteAttribute (@"Use the 'IccConstants' type. This type will be removed in Mono for Android 5.0.")]
	public abstract partial class IccConstantsConsts : global::Org.Apache.Sanselan.Icc.IccConstants {

		private IccConstantsConsts ()
		{
		}
	}
}
