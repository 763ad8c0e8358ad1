using System;
using Android.Runtime;

namespace Com.Calsato.Qrcode
{
	// event args for StatusReportHandler
	public class StatusReportEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Carries the raw status code, which can be compared against the QR constants on
		/// QRScanManagerJNI.
		/// </summary>
		public StatusReportEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/interface[@name='OnScanListener']/method[@name='statusReport' and count(parameter)=1 and parameter[1][@type='int']]/parameter[1]"
		public int P0
		{
			get
			{
				return p0;
			}
		}
	}
}
