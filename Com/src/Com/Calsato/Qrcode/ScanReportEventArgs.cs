using System;
using Android.Runtime;

namespace Com.Calsato.Qrcode
{
	// event args for ScanReportHandler
	public class ScanReportEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Holds the raw scan bytes exactly as the listener received them; no decoding happens
		/// here.
		/// </summary>
		public ScanReportEventArgs (byte[] p0)
		{
			this.p0 = p0;
		}

		byte[] p0;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/interface[@name='OnScanListener']/method[@name='scanReport' and count(parameter)=1 and parameter[1][@type='byte[]']]/parameter[1]"
		public byte[] P0
		{
			get
			{
				return p0;
			}
		}
	}
}
