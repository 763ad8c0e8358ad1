/*
 * Gives the runtime a concrete managed wrapper for Java MultichannelConnection objects, and
 * answers SimpleConnectionName by calling the Java method on the wrapped handle.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']"
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/comm/MultichannelConnection", DoNotGenerateAcw=true)]
	internal class MultichannelConnectionInvoker : MultichannelConnection {

		static IntPtr id_getSimpleConnectionName;

		public MultichannelConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (MultichannelConnectionInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getSimpleConnectionName' and count(parameter)=0]"
		public override unsafe string SimpleConnectionName {
			[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				// The method ID is looked up once through class_ref and then reused by every
				// instance.
				if (id_getSimpleConnectionName == IntPtr.Zero)
					id_getSimpleConnectionName = JNIEnv.GetMethodID (class_ref, "getSimpleConnectionName", "()Ljava/lang/String;");

				// There is no threshold check, so the call is always virtual and Java runs the
				// implementation of the object's real class. GetString takes over and releases the
				// returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSimpleConnectionName), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
