/*
 * Wraps the Java class com/zebra/sdk/settings/internal/ConnectionUtil through JNI: a parameterless
 * constructor and a static SelectConnection that passes a connection to Java and returns the
 * connection Java gives back, wrapped as IConnection. The class handle and method IDs are looked
 * up on first use and kept in static fields.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Settings.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ConnectionUtil']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ConnectionUtil", DoNotGenerateAcw=true)]
	public class ConnectionUtil : global::Java.Lang.Object {
		/// <summary>
		/// FindClass fills this through ref on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/ConnectionUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionUtil); }
		}

		protected ConnectionUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ConnectionUtil']/constructor[@name='ConnectionUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ConnectionUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle is already set when the runtime wraps an existing Java instance, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// A managed subclass is created from its own Java type by signature, not from this
			// class's cached constructor ID.
			if (GetType () != typeof (ConnectionUtil)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The wrapper takes ownership of the new object's local reference before its
			// constructor runs in FinishCreateInstance.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_selectConnection_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ConnectionUtil']/method[@name='selectConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("selectConnection", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/comm/Connection;", "")]
		public static unsafe global::Zebra.Sdk.Comm.IConnection SelectConnection (global::Zebra.Sdk.Comm.IConnection p0)
		{
			// Static call with no instance, so there is no virtual or nonvirtual choice; the
			// method ID is cached after the first lookup.
			if (id_selectConnection_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_selectConnection_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "selectConnection", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/comm/Connection;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to the wrapper that GetObject
			// builds.
			global::Zebra.Sdk.Comm.IConnection __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_selectConnection_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until the JNI call has used its handle.
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}
