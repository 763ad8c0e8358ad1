/*
 * Concrete wrapper that lets the abstract DataReader binding stand for an existing Java DataReader
 * reference.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Psd.Datareaders {
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/psd/datareaders/DataReader", DoNotGenerateAcw=true)]
	internal class DataReaderInvoker : Org.Apache.Sanselan.Formats.Psd.Datareaders.DataReader {

		public DataReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning its own type makes GetType() equal ThresholdType, so Dump makes a virtual Java
		/// call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DataReaderInvoker); }
		}
	}
}
