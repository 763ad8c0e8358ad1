/*
 * Exposes a Java class to managed code through JNI: the constructor creates the Java object and
 * binds its handle to this wrapper, and Init forwards a string to the Java init method. Class and
 * method handles are looked up on first use and cached in static fields shared by every instance.
 * When Java invokes init on an object whose managed type overrides Init, the registered handler
 * delegate routes the call back into managed code through n_Init_Ljava_lang_String_. The type
 * derives from SnmpV1 and implements the Java IObserver interface.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm.Snmp.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpGet']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/SnmpGet", DoNotGenerateAcw=true)]
	public class SnmpGet : global::Zebra.Sdk.Comm.Snmp.Internal.SnmpV1, global::Java.Util.IObserver {
		/// <summary>
		/// Class reference filled on first use by FindClass through the ref argument; new hides the
		/// base class's field so this type caches its own class rather than the base one.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/snmp/internal/SnmpGet", ref java_class_handle);
			}
		}
		 /// <summary>
		 /// Paired with ThresholdType so Init can tell whether it runs on exactly this type or on a
		 /// managed subclass.
		 /// </summary>
		 protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SnmpGet); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected SnmpGet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Lcom_zebra_sdk_comm_snmp_internal_SnmpPreferences_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpGet']/constructor[@name='SnmpGet' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.comm.snmp.internal.SnmpPreferences']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/zebra/sdk/comm/snmp/internal/SnmpPreferences;)V", "")]
		public unsafe SnmpGet (string p0, global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// A nonzero handle means the Java object already exists and is bound to this wrapper,
			// so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The local string reference is released in the finally block whether construction
			// succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// For a managed subclass the Java object is created from the subclass's own type
				// and the signature string, so the Java peer matches the subclass and its
				// overrides can be reached from Java.
				if (GetType () != typeof (SnmpGet)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/zebra/sdk/comm/snmp/internal/SnmpPreferences;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/zebra/sdk/comm/snmp/internal/SnmpPreferences;)V", __args);
					return;
				}

				// The constructor method ID is resolved once; later constructions reuse the cached
				// value.
				if (id_ctor_Ljava_lang_String_Lcom_zebra_sdk_comm_snmp_internal_SnmpPreferences_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_zebra_sdk_comm_snmp_internal_SnmpPreferences_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/zebra/sdk/comm/snmp/internal/SnmpPreferences;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_zebra_sdk_comm_snmp_internal_SnmpPreferences_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_zebra_sdk_comm_snmp_internal_SnmpPreferences_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable until the JNI calls that read its handle have returned.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds one delegate so the same instance is returned each time the runtime asks for the
		/// init handler.
		/// </summary>
		static Delegate cb_init_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInit_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: finds the managed wrapper for native__this without taking ownership,
		/// converts the Java string, and calls Init, which may be a managed override.
		/// </summary>
		static void n_Init_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Snmp.Internal.SnmpGet __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Snmp.Internal.SnmpGet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		static IntPtr id_init_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpGet']/method[@name='init' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("init", "(Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Handler")]
		public virtual unsafe void Init (string p0)
		{
			// Method ID cached on first call and used only for the virtual path below.
			if (id_init_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// On exactly this type a virtual call is made; on a subclass a non-virtual call
				// targets this class's Java init, so the call does not dispatch back into the
				// managed override and loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
