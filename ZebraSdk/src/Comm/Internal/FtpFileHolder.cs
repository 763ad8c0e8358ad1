/*
 * Gives the Java FtpFileHolder class a managed peer type with no bound members, so Java instances
 * of it can be held from managed code.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Comm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='FtpFileHolder']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/FtpFileHolder", DoNotGenerateAcw=true)]
	public partial class FtpFileHolder : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/FtpFileHolder", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for, for method lookups and subclass checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FtpFileHolder); }
		}

		protected FtpFileHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
