using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tga {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tga']/interface[@name='TgaConstants']"
	[Register ("org/apache/sanselan/formats/tga/TgaConstants", "", "Org.Apache.Sanselan.Formats.Tga.ITgaConstantsInvoker")]
	public partial interface ITgaConstants : IJavaObject {
	}
}
