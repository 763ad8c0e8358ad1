using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Calsato.Qrcode {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calsato.qrcode']/interface[@name='OnScanListener']"
	[Register ("com/calsato/qrcode/OnScanListener", "", "Com.Calsato.Qrcode.IOnScanListenerInvoker")]
	public partial interface IOnScanListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/interface[@name='OnScanListener']/method[@name='scanReport' and count(parameter)=1 and parameter[1][@type='byte[]']]"
#pragma warning disable AV1130, AV1515, AV1553
		[Register ("scanReport", "([B)V", "GetScanReport_arrayBHandler:Com.Calsato.Qrcode.IOnScanListenerInvoker, Com.Calsato")]
#pragma warning restore AV1130, AV1515, AV1553
		void ScanReport (byte[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/interface[@name='OnScanListener']/method[@name='statusReport' and count(parameter)=1 and parameter[1][@type='int']]"
#pragma warning disable AV1130, AV1515, AV1553
		[Register ("statusReport", "(I)V", "GetStatusReport_IHandler:Com.Calsato.Qrcode.IOnScanListenerInvoker, Com.Calsato")]
#pragma warning restore AV1130, AV1515, AV1553
		void StatusReport (int p0);

	}
}
