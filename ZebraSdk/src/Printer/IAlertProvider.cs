/*
 * Lets .NET code call a Java alert-configuration interface through JNI. IAlertProvider declares
 * ConfigureAlerts. IAlertProviderInvoker wraps a Java object that implements it: the constructor
 * checks the handle's type and holds a global reference to the object's runtime class. That class
 * is used to look up the Java method ID on the first call, and the ID is cached for later calls.
 * Dispose releases the class reference.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='AlertProvider']"
	[Register ("com/zebra/sdk/printer/AlertProvider", "", "Zebra.Sdk.Printer.IAlertProviderInvoker")]
	public partial interface IAlertProvider : IJavaObject {

		[Register ("configureAlerts", "(Ljava/util/List;)V", "GetConfigureAlerts_Ljava_util_List_Handler:Zebra.Sdk.Printer.IAlertProviderInvoker, Zebra.Sdk")]
		void ConfigureAlerts (global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterAlert> p0);
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/AlertProvider", DoNotGenerateAcw=true)]
	internal unsafe partial class IAlertProviderInvoker : global::Java.Lang.Object, IAlertProvider {

		/// <summary>
		/// Looked up once for the type and used only by Validate. It is the interface class, not
		/// the wrapped object's own class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/AlertProvider");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAlertProviderInvoker); }
		}

		IntPtr class_ref;

		public static IAlertProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAlertProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.AlertProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAlertProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid after this call, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_configureAlerts_Ljava_util_List_;
		public unsafe void ConfigureAlerts (global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterAlert> p0)
		{
			if (id_configureAlerts_Ljava_util_List_ == IntPtr.Zero)
				id_configureAlerts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "configureAlerts", "(Ljava/util/List;)V");
			// Converts the managed list into a local reference to a Java list, which is deleted
			// once the Java call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_configureAlerts_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
