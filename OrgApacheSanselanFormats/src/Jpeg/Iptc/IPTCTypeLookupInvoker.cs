/*
 * Wraps a Java object of the registered IPTCTypeLookup class in a managed IPTCTypeLookup instance.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg.Iptc {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/interface[@name='IPTCTypeLookup']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/iptc/IPTCTypeLookup", DoNotGenerateAcw=true)]
	internal class IPTCTypeLookupInvoker : global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCTypeLookup {

		/// <summary>
		/// Passes the JNI handle and its ownership mode unchanged to the base class.
		/// </summary>
		public IPTCTypeLookupInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports this invoker's type in place of the base class's.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IPTCTypeLookupInvoker); }
		}
	}
}
