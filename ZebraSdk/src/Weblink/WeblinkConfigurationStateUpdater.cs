/*
 * Lets managed code receive state and progress callbacks from Java by subclassing an abstract Java
 * class. A Java call reaches a managed override through a chain. The Register attribute names a
 * connector method, which builds and caches a delegate around an n_ method. That method finds the
 * managed peer and calls UpdateState or ProgressUpdate on it. Managed calls go the other way,
 * through cached method IDs and JNI. The Invoker class stands in when a Java object of this type
 * has no managed subclass, and forwards UpdateState to Java.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Weblink {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationStateUpdater']"
	[global::Android.Runtime.Register ("com/zebra/sdk/weblink/WeblinkConfigurationStateUpdater", DoNotGenerateAcw=true)]
	public abstract class WeblinkConfigurationStateUpdater : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on UpdateState; it creates the delegate around
		/// n_UpdateState once and caches it in the delegate field declared further down, so later
		/// registrations get the same delegate.
		/// </summary>
		static Delegate GetUpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_Handler ()
		{
			if (cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ == null)
				cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_);
			return cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_;
		}

		/// <summary>
		/// Entry point for Java's updateState: maps the Java receiver and argument to managed peers
		/// and dispatches to the managed UpdateState.
		/// </summary>
		static void n_UpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both references belong to the Java caller, which still owns
			// them after the callback returns.
			global::Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Weblink.WeblinkConfigurationState p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateState (p0);
		}
#pragma warning restore 0169

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/weblink/WeblinkConfigurationStateUpdater", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WeblinkConfigurationStateUpdater); }
		}

		/// <summary>
		/// Binds to an existing Java object rather than creating one; the Invoker's constructor
		/// passes through here.
		/// </summary>
		protected WeblinkConfigurationStateUpdater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationStateUpdater']/constructor[@name='WeblinkConfigurationStateUpdater' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WeblinkConfigurationStateUpdater () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound to a Java object, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own
			// registered Java type so that Java-side calls to updateState and progressUpdate reach
			// the managed overrides; FinishCreateInstance then runs the no-argument constructor.
			if (GetType () != typeof (WeblinkConfigurationStateUpdater)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_progressUpdate_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by ProgressUpdate's Register attribute; builds the delegate once and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetProgressUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_progressUpdate_Ljava_lang_String_ == null)
				cb_progressUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProgressUpdate_Ljava_lang_String_);
			return cb_progressUpdate_Ljava_lang_String_;
		}

		static void n_ProgressUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProgressUpdate (p0);
		}
#pragma warning restore 0169

		static IntPtr id_progressUpdate_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationStateUpdater']/method[@name='progressUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("progressUpdate", "(Ljava/lang/String;)V", "GetProgressUpdate_Ljava_lang_String_Handler")]
		public virtual unsafe void ProgressUpdate (string p0)
		{
			if (id_progressUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_progressUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "progressUpdate", "(Ljava/lang/String;)V");
			// Converts p0 to a Java string for the call; the finally block deletes it even if the
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// When the runtime type is exactly ThresholdType, a normal virtual call is made.
				// For a managed subclass, say one whose override calls base.ProgressUpdate, a
				// virtual Java call would route back into n_ProgressUpdate and the override
				// without end. The Java base implementation is therefore called nonvirtually
				// instead.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_progressUpdate_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "progressUpdate", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationStateUpdater']/method[@name='updateState' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.weblink.WeblinkConfigurationState']]"
		[Register ("updateState", "(Lcom/zebra/sdk/weblink/WeblinkConfigurationState;)V", "GetUpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_Handler")]
		public abstract void UpdateState (global::Zebra.Sdk.Weblink.WeblinkConfigurationState p0);

	}

	/// <summary>
	/// Registered under the same Java class; it wraps Java instances of this abstract type that
	/// have no managed subclass, giving UpdateState a concrete body that forwards to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/weblink/WeblinkConfigurationStateUpdater", DoNotGenerateAcw=true)]
	internal class WeblinkConfigurationStateUpdaterInvoker : WeblinkConfigurationStateUpdater {

		public WeblinkConfigurationStateUpdaterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Returns the Invoker type, so the inherited ProgressUpdate sees an exact match and makes
		/// a plain virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WeblinkConfigurationStateUpdaterInvoker); }
		}


		static IntPtr id_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationStateUpdater']/method[@name='updateState' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.weblink.WeblinkConfigurationState']]"
		[Register ("updateState", "(Lcom/zebra/sdk/weblink/WeblinkConfigurationState;)V", "GetUpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_Handler")]
		public override unsafe void UpdateState (global::Zebra.Sdk.Weblink.WeblinkConfigurationState p0)
		{
			// Resolves the Java updateState method once and calls it virtually on the wrapped
			// object, so the Java object's own implementation runs.
			if (id_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ == IntPtr.Zero)
				id_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Lcom/zebra/sdk/weblink/WeblinkConfigurationState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_, __args);
			// Keeps p0 alive until Java has returned, since only its handle was passed in.
			GC.KeepAlive (p0);
		}

	}
}
