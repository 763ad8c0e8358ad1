/*
 * Exposes a Java scanner-control class to managed code. Most operations are static and void, and
 * each passes at most one int or one byte array to the Java method it names by name and signature.
 * The Qr constants are kept as compile-time int values, so reading them needs no JNI call. The
 * constructor creates the Java object with a listener, and callbackInit is the only instance
 * method, reachable from Java through its n_ entry point. getScanResult copies a caller's buffer
 * to Java and the resulting contents back.
 */
using System;
using Android.Runtime;
using Java.Interop;

/* Metadata.xml XPath interface reference: path="/api/package[@name='com.calsato.qrcode']/interface[@name='OnScanListener']" */
using IOnScanListener = Com.Calsato.Qrcode.IOnScanListener;

namespace Com.Calsato.Qrcode {
	/* Metadata.xml XPath class reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']" */
	[global::Android.Runtime.Register ("com/calsato/qrcode/QRScanManagerJNI", DoNotGenerateAcw=true)]
	public class QRScanManagerJNI : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/field[@name='QR_CLOSE_SUCCESS']"
		[Register ("QR_CLOSE_SUCCESS")]
		public const int QrCloseSuccess = (int) 4107;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/field[@name='QR_DEVICE_CLOSE']"
		[Register ("QR_DEVICE_CLOSE")]
		public const int QrDeviceClose = (int) 4103;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/field[@name='QR_NOT_OPENED']"
		[Register ("QR_NOT_OPENED")]
		public const int QrNotOpened = (int) 4100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/field[@name='QR_OPEN_FAILED']"
		[Register ("QR_OPEN_FAILED")]
		public const int QrOpenFailed = (int) 4099;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/field[@name='QR_OPEN_SUCCESS']"
		[Register ("QR_OPEN_SUCCESS")]
		public const int QrOpenSuccess = (int) 4098;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/field[@name='QR_QUIT']"
		[Register ("QR_QUIT")]
		public const int QrQuit = (int) 4097;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/field[@name='QR_SET_TIMEOUT_FAILED']"
		[Register ("QR_SET_TIMEOUT_FAILED")]
		public const int QrSetTimeoutFailed = (int) 4106;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/field[@name='QR_SET_TIMEOUT_OUTRANGE']"
		[Register ("QR_SET_TIMEOUT_OUTRANGE")]
		public const int QrSetTimeoutOutrange = (int) 4104;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/field[@name='QR_SET_TIMEOUT_SUCCESS']"
		[Register ("QR_SET_TIMEOUT_SUCCESS")]
		public const int QrSetTimeoutSuccess = (int) 4105;
		/// <summary>
		/// Binds this type to the Java class; every static and instance call below resolves its
		/// target through this table by a name-and-signature key such as "SetTimeOut.(I)V".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calsato/qrcode/QRScanManagerJNI", typeof (QRScanManagerJNI));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference without creating a new one; ownership of the
		/// reference follows transfer.
		/// </summary>
		protected QRScanManagerJNI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/constructor[@name='QRScanManagerJNI' and count(parameter)=1 and parameter[1][@type='com.calsato.qrcode.OnScanListener']]"
		[Register (".ctor", "(Lcom/calsato/qrcode/OnScanListener;)V", "")]
		public unsafe QRScanManagerJNI (IOnScanListener p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this managed object is being attached to a Java object
			// that already exists; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/calsato/qrcode/OnScanListener;)V", GetType (), __args);
			// The managed object takes ownership of the new local reference before
			// FinishCreateInstance runs the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/calsato/qrcode/OnScanListener;)V", this, __args);
			// Keeps the listener wrapper reachable until the Java constructor has used its handle.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='AddKeyValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("AddKeyValue", "(I)V", "")]
		public static unsafe void AddKeyValue (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int goes to the Java static method unchanged.
			_members.StaticMethods.InvokeVoidMethod ("AddKeyValue.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='CloseDev' and count(parameter)=0]"
		[Register ("CloseDev", "()V", "")]
		public static unsafe void CloseDev ()
		{
			_members.StaticMethods.InvokeVoidMethod ("CloseDev.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='LightOff' and count(parameter)=0]"
		[Register ("LightOff", "()V", "")]
		public static unsafe void LightOff ()
		{
			_members.StaticMethods.InvokeVoidMethod ("LightOff.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='LightOn' and count(parameter)=0]"
		[Register ("LightOn", "()V", "")]
		public static unsafe void LightOn ()
		{
			_members.StaticMethods.InvokeVoidMethod ("LightOn.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='OpenDev' and count(parameter)=0]"
		[Register ("OpenDev", "()V", "")]
		public static unsafe void OpenDev ()
		{
			_members.StaticMethods.InvokeVoidMethod ("OpenDev.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='QRQuit' and count(parameter)=0]"
		[Register ("QRQuit", "()V", "")]
		public static unsafe void QRQuit ()
		{
			_members.StaticMethods.InvokeVoidMethod ("QRQuit.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='QRScan' and count(parameter)=0]"
		[Register ("QRScan", "()V", "")]
		public static unsafe void QRScan ()
		{
			_members.StaticMethods.InvokeVoidMethod ("QRScan.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='QRStop' and count(parameter)=0]"
		[Register ("QRStop", "()V", "")]
		public static unsafe void QRStop ()
		{
			_members.StaticMethods.InvokeVoidMethod ("QRStop.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='SetTimeOut' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetTimeOut", "(I)V", "")]
		public static unsafe void SetTimeOut (int p0)
		{
			// No range check is made on this side; p0 is handed to the Java method as it is.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("SetTimeOut.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='SwitchToUsbMode' and count(parameter)=0]"
		[Register ("SwitchToUsbMode", "()V", "")]
		public static unsafe void SwitchToUsbMode ()
		{
			_members.StaticMethods.InvokeVoidMethod ("SwitchToUsbMode.()V", null);
		}

		/// <summary>
		/// Cached delegate that lets Java reach a managed override of callbackInit; it is created
		/// on first request and then reused.
		/// </summary>
		static Delegate cb_callbackInit;
		static Delegate GetCallbackInitHandler ()
		{
			if (cb_callbackInit == null)
				cb_callbackInit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CallbackInit);
			return cb_callbackInit;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed peer for the Java receiver and calls
		/// CallbackInit virtually, so a subclass override runs.
		/// </summary>
		static void n_CallbackInit (IntPtr jnienv, IntPtr native__this)
		{
			QRScanManagerJNI __this = global::Java.Lang.Object.GetObject<QRScanManagerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CallbackInit ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='callbackInit' and count(parameter)=0]"
		[Register ("callbackInit", "()V", "GetCallbackInitHandler")]
		public virtual unsafe void CallbackInit ()
		{
			// InvokeVirtualVoidMethod calls the Java method virtually when this is exactly
			// QRScanManagerJNI, and non-virtually for a managed subclass, so a subclass calling
			// base here does not loop back into its own override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("callbackInit.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='continuousScanStart' and count(parameter)=0]"
		[Register ("continuousScanStart", "()V", "")]
		public static unsafe void ContinuousScanStart ()
		{
			_members.StaticMethods.InvokeVoidMethod ("continuousScanStart.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='continuousScanStop' and count(parameter)=0]"
		[Register ("continuousScanStop", "()V", "")]
		public static unsafe void ContinuousScanStop ()
		{
			_members.StaticMethods.InvokeVoidMethod ("continuousScanStop.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='getScanResult' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getScanResult", "([B)V", "")]
		public static unsafe void GetScanResult (byte[] p0)
		{
			// Copies p0 into a new Java array so the Java method has an array it can write into.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("getScanResult.([B)V", __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='QRScanManagerJNI']/method[@name='statusReport' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("statusReport", "(I)V", "")]
		public static unsafe void StatusReport (int p0)
		{
			// A static Java method, separate from the listener's instance callback of the same
			// name; the int is passed through unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("statusReport.(I)V", __args);
		}

	}
}
