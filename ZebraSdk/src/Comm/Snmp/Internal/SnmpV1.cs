/*
 * Maps the Java SnmpV1 class to a managed peer type that binds no members.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Comm.Snmp.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/SnmpV1", DoNotGenerateAcw=true)]
	public partial class SnmpV1 : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class handle is looked up lazily and stored in java_class_handle, so each later
		/// access reuses it rather than searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/snmp/internal/SnmpV1", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SnmpV1); }
		}

		protected SnmpV1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
