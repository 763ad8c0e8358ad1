/*
 * Wraps an existing Java PNMWriter reference in a concrete managed type, passing the handle and
 * its ownership mode to the base; ThresholdType names this wrapper type itself.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Pnm {
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/pnm/PNMWriter", DoNotGenerateAcw=true)]
	internal class PNMWriterInvoker : global::Org.Apache.Sanselan.Formats.Pnm.PNMWriter {

		public PNMWriterInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override System.Type ThresholdType {
			get { return typeof (PNMWriterInvoker); }
		}
	}

}
