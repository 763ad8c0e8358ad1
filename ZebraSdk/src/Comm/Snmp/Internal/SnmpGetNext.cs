/*
 * Managed wrapper for a Java class that derives from SnmpV1 and implements IObserver, built the
 * same way as its sibling wrapper: a two-argument constructor and a forwarding Init. Construction
 * turns p0 into a Java string, packs it with p1, and creates the Java object through JNI before
 * binding the returned handle. Class and method IDs are looked up lazily into static fields. A
 * static handler lets Java reach a managed Init override, while the managed Init chooses virtual
 * or non-virtual dispatch by comparing the runtime type with ThresholdType.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm.Snmp.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpGetNext']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/SnmpGetNext", DoNotGenerateAcw=true)]
	public class SnmpGetNext : global::Zebra.Sdk.Comm.Snmp.Internal.SnmpV1, global::Java.Util.IObserver {
		/// <summary>
		/// Per-type class cache; new keeps it separate from the SnmpV1 field of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/snmp/internal/SnmpGetNext", ref java_class_handle);
			}
		}
		 /// <summary>
		 /// Gives the JNI class against which non-virtual calls are made when a subclass is
		 /// running.
		 /// </summary>
		 protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SnmpGetNext); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer
		/// decides who owns the reference.
		/// </summary>
		protected SnmpGetNext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Lcom_zebra_sdk_comm_snmp_internal_SnmpPreferences_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpGetNext']/constructor[@name='SnmpGetNext' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.comm.snmp.internal.SnmpPreferences']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/zebra/sdk/comm/snmp/internal/SnmpPreferences;)V", "")]
		public unsafe SnmpGetNext (string p0, global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// If the handle is already set, for example because the object is being activated from
			// Java, the constructor must not create another Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Converted before the try so the finally block always has a reference to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Subclass path: the Java object is built from GetType() with the signature
				// string, and returns early so the cached constructor ID below is used only for
				// this exact class.
				if (GetType () != typeof (SnmpGetNext)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/zebra/sdk/comm/snmp/internal/SnmpPreferences;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/zebra/sdk/comm/snmp/internal/SnmpPreferences;)V", __args);
					return;
				}

				// Lazy one-time lookup of the constructor ID for the fast path.
				if (id_ctor_Ljava_lang_String_Lcom_zebra_sdk_comm_snmp_internal_SnmpPreferences_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_zebra_sdk_comm_snmp_internal_SnmpPreferences_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/zebra/sdk/comm/snmp/internal/SnmpPreferences;)V");
				// TransferLocalRef hands the new local reference to the wrapper, which takes
				// ownership of it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_zebra_sdk_comm_snmp_internal_SnmpPreferences_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_zebra_sdk_comm_snmp_internal_SnmpPreferences_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// p1 must stay alive until the JNI call that reads its handle has returned.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed init path.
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
		/// Resolves the wrapper for the Java object without owning the reference, converts
		/// native_p0 to a managed string, and invokes Init.
		/// </summary>
		static void n_Init_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Snmp.Internal.SnmpGetNext __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Snmp.Internal.SnmpGetNext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		static IntPtr id_init_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpGetNext']/method[@name='init' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("init", "(Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Handler")]
		public virtual unsafe void Init (string p0)
		{
			// The ID is cached only for this class; the subclass path looks up its method ID again
			// on every call.
			if (id_init_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A subclass calls the Java init non-virtually; a virtual call there would reach
				// the managed override again and recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the local string reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
