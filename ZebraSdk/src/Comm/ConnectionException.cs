/*
 * Exposes the Java class com.zebra.sdk.comm.ConnectionException as a .NET type derived from
 * Java.Lang.Exception.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Comm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='ConnectionException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionException", DoNotGenerateAcw=true)]
	public partial class ConnectionException : global::Java.Lang.Exception {
		/// <summary>
		/// Starts at zero and is filled by FindClass the first time class_ref is read, then reused.
		/// The new modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/ConnectionException", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and .NET type this
		/// wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionException); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides who owns the handle.
		/// </summary>
		protected ConnectionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
