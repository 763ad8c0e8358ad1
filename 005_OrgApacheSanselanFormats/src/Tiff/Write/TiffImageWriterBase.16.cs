using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	/// <java-name>org/apache/sanselan/formats/tiff/write/TiffImageWriterBase</java-name>
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffImageWriterBase", DoNotGenerateAcw=true)]
	public abstract partial class TiffImageWriterBase : Java.Lang.Object {
		
	}
}
