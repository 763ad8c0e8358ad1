/*
 * Wraps the Java MultichannelTcpConnectionReestablisher for .NET: a reestablisher built from a
 * MultichannelConnection and a long, deriving from the TCP reestablisher wrapper. The public
 * constructor creates the Java peer through JNI, while the protected one wraps a handle that
 * already exists.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='MultichannelTcpConnectionReestablisher']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/MultichannelTcpConnectionReestablisher", DoNotGenerateAcw=true)]
	public class MultichannelTcpConnectionReestablisher : global::Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher, global::Zebra.Sdk.Comm.IConnectionReestablisher {
		/// <summary>
		/// Cached Java class handle: class_ref fills it through FindClass on first access and
		/// returns it afterwards. new hides the base class's cache, so this wrapper resolves its
		/// own Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/MultichannelTcpConnectionReestablisher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MultichannelTcpConnectionReestablisher); }
		}

		/// <summary>
		/// Wraps an existing Java object of this class; transfer says whether the given reference
		/// is taken over.
		/// </summary>
		protected MultichannelTcpConnectionReestablisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_MultichannelConnection_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='MultichannelTcpConnectionReestablisher']/constructor[@name='MultichannelTcpConnectionReestablisher' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.MultichannelConnection'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/MultichannelConnection;J)V", "")]
		unsafe public MultichannelTcpConnectionReestablisher (global::Zebra.Sdk.Comm.MultichannelConnection p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no new Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass is created from its own registered Java type, so its overrides
			// can be reached from Java. Only this exact type uses the cached constructor ID below.
			if (GetType () != typeof (MultichannelTcpConnectionReestablisher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/MultichannelConnection;J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/MultichannelConnection;J)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_comm_MultichannelConnection_J == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_MultichannelConnection_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/MultichannelConnection;J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_MultichannelConnection_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_MultichannelConnection_J, __args);
			// Keeps the connection wrapper, and with it its Java handle, alive until the
			// constructor call has used it.
			GC.KeepAlive (p0);
		}

	}
}
