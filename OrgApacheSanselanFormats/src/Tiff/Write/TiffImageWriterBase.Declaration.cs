using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	/// <java-name>org/apache/sanselan/formats/tiff/write/TiffImageWriterBase</java-name>
	public abstract partial class TiffImageWriterBase : Java.Lang.Object {
		
	}
}
