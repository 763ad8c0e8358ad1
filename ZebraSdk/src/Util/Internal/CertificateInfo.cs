/*
 * Wraps a Java object through JNI so .NET code can read and write its certificate text, its list
 * of result messages and its linked signing-request object. Each property accessor looks up the
 * Java method ID once and caches it in a static field. It then calls the Java getter or setter on
 * Handle, converting strings, lists and wrapped objects between .NET values and Java references.
 * The static n_ methods run the other way: Java reaches them through delegates that the
 * Get…Handler methods build on first use, and they forward to the virtual .NET property, so a .NET
 * override also answers calls made from Java. Constructors create the Java peer only while Handle
 * is still zero.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Util.Internal {
	
	/// <summary>
	/// <para>Class representing Certificate Info similar to the one returned by the IoT device management API.</para>
	/// </summary>
	/// <remarks>
	/// <para>Class representing Certificate Info similar to the one returned by the IoT device management API.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/CertificateInfo", DoNotGenerateAcw=true)]
	public class CertificateInfo : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference; FindClass fills it through the ref argument on first use
		/// and returns the stored value afterward.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every cached method ID in this class is resolved against this class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/CertificateInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors compare GetType() with ThresholdType and, for a subclass, call the Java
		/// method nonvirtually on this class, so a .NET override that calls base runs this class's
		/// Java code instead of dispatching back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CertificateInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that handle or leaves it with the caller.
		/// </summary>
		protected CertificateInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the one-argument form, looked up the first time this exact type is
		/// built.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;)V", "")]
		public unsafe CertificateInfo (global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means a Java peer exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// One JNI argument slot holding p0's Java reference; it lives only in this stack
			// frame.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A .NET subclass is created by its runtime type and the constructor signature, so the
			// Java object that backs the subclass is instantiated rather than this base class.
			// StartCreateInstance yields a local reference that SetHandle takes over, and
			// FinishCreateInstance then runs the Java constructor with the arguments.
			if (GetType () != typeof (CertificateInfo)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_, __args);
			// Keeps p0 reachable until the Java constructor has used its handle, since the JValue
			// holds only the raw pointer.
			GC.KeepAlive (p0);
		}
		
		/// <summary>
		/// Constructor ID for the parameterless form, cached on first use.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CertificateInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (CertificateInfo)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate stored after first creation so the same instance is handed out each time; it is
		/// the handler named in the Register attribute on the Certificate getter.
		/// </summary>
		static Delegate cb_getCertificate;
#pragma warning disable 0169
		static Delegate GetGetCertificateHandler ()
		{
			if (cb_getCertificate == null)
				cb_getCertificate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificate);
			return cb_getCertificate;
		}

		/// <summary>
		/// Entry point for Java calls to getCertificate: finds the .NET wrapper for native__this
		/// without taking ownership, reads the virtual Certificate property, and returns a new Java
		/// string as a local reference.
		/// </summary>
		static IntPtr n_GetCertificate (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Util.Internal.CertificateInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Certificate);
		}
#pragma warning restore 0169

		static Delegate cb_setCertificate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCertificate_Ljava_lang_String_Handler ()
		{
			if (cb_setCertificate_Ljava_lang_String_ == null)
				cb_setCertificate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCertificate_Ljava_lang_String_);
			return cb_setCertificate_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setCertificate: the argument reference still belongs to
		/// the caller, so the string is read with DoNotTransfer before it is assigned to the
		/// property.
		/// </summary>
		static void n_SetCertificate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Util.Internal.CertificateInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Certificate = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCertificate;
		static IntPtr id_setCertificate_Ljava_lang_String_;
		public virtual unsafe string Certificate {
			[global::Android.Runtime.Register ("getCertificate", "()Ljava/lang/String;", "GetGetCertificateHandler")]
			get {
				if (id_getCertificate == IntPtr.Zero)
					id_getCertificate = JNIEnv.GetMethodID (class_ref, "getCertificate", "()Ljava/lang/String;");
				// For the exact type the cached ID is called virtually. For a subclass the ID is
				// looked up on ThresholdClass on every call and invoked nonvirtually. Both
				// branches hand the returned local reference to GetString, which releases it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCertificate), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCertificate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCertificate", "(Ljava/lang/String;)V", "GetSetCertificate_Ljava_lang_String_Handler")]
			set {
				if (id_setCertificate_Ljava_lang_String_ == IntPtr.Zero)
					id_setCertificate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCertificate", "(Ljava/lang/String;)V");
				// The Java string is a local reference. The finally block deletes it even when the
				// Java call throws, so repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCertificate_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCertificate", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getResultMessages;
#pragma warning disable 0169
		static Delegate GetGetResultMessagesHandler ()
		{
			if (cb_getResultMessages == null)
				cb_getResultMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultMessages);
			return cb_getResultMessages;
		}

		/// <summary>
		/// Entry point for Java calls to getResultMessages: converts the .NET list into a Java list
		/// and returns it as a local reference for the caller.
		/// </summary>
		static IntPtr n_GetResultMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Util.Internal.CertificateInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ResultMessages);
		}
#pragma warning restore 0169

		static Delegate cb_setResultMessages_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetResultMessages_Ljava_util_List_Handler ()
		{
			if (cb_setResultMessages_Ljava_util_List_ == null)
				cb_setResultMessages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResultMessages_Ljava_util_List_);
			return cb_setResultMessages_Ljava_util_List_;
		}

		static void n_SetResultMessages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Util.Internal.CertificateInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list reference stays with the caller, so it is wrapped with
			// DoNotTransfer before it is passed to the property setter.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResultMessages = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getResultMessages;
		static IntPtr id_setResultMessages_Ljava_util_List_;
		public virtual unsafe global::System.Collections.Generic.IList<string> ResultMessages {
			[global::Android.Runtime.Register ("getResultMessages", "()Ljava/util/List;", "GetGetResultMessagesHandler")]
			get {
				if (id_getResultMessages == IntPtr.Zero)
					id_getResultMessages = JNIEnv.GetMethodID (class_ref, "getResultMessages", "()Ljava/util/List;");
				// The returned Java list reference is handed to FromJniHandle with
				// TransferLocalRef, so the resulting IList<string> owns it.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getResultMessages), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResultMessages", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setResultMessages", "(Ljava/util/List;)V", "GetSetResultMessages_Ljava_util_List_Handler")]
			set {
				if (id_setResultMessages_Ljava_util_List_ == IntPtr.Zero)
					id_setResultMessages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setResultMessages", "(Ljava/util/List;)V");
				// Converts value into a Java list handle. That local reference is deleted in
				// finally, and KeepAlive holds value until the Java call has returned.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setResultMessages_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResultMessages", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getUserRequestInfo;
#pragma warning disable 0169
		static Delegate GetGetUserRequestInfoHandler ()
		{
			if (cb_getUserRequestInfo == null)
				cb_getUserRequestInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserRequestInfo);
			return cb_getUserRequestInfo;
		}

		/// <summary>
		/// Entry point for Java calls to getUserRequestInfo: returns a new local reference to the
		/// Java peer of the .NET property's value.
		/// </summary>
		static IntPtr n_GetUserRequestInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Util.Internal.CertificateInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserRequestInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_;
#pragma warning disable 0169
		static Delegate GetSetUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_Handler ()
		{
			if (cb_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_ == null)
				cb_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_);
			return cb_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_;
		}

		static void n_SetUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Util.Internal.CertificateInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up, or wraps, the .NET object for the argument without taking ownership of the
			// caller's reference.
			global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserRequestInfo = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUserRequestInfo;
		static IntPtr id_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_;
		public virtual unsafe global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo UserRequestInfo {
			[global::Android.Runtime.Register ("getUserRequestInfo", "()Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;", "GetGetUserRequestInfoHandler")]
			get {
				if (id_getUserRequestInfo == IntPtr.Zero)
					id_getUserRequestInfo = JNIEnv.GetMethodID (class_ref, "getUserRequestInfo", "()Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;");
				// GetObject takes over the returned local reference and gives back a wrapper for
				// the Java object the Java getter returned.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (JNIEnv.CallObjectMethod  (Handle, id_getUserRequestInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserRequestInfo", "()Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setUserRequestInfo", "(Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;)V", "GetSetUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_Handler")]
			set {
				if (id_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_ == IntPtr.Zero)
					id_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_ = JNIEnv.GetMethodID (class_ref, "setUserRequestInfo", "(Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;)V");
				// The value's existing Java handle is passed directly, so no local reference is
				// created and nothing needs deleting in a finally block.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserRequestInfo", "(Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;)V"), __args);
				// Keeps value, and with it its Java handle, alive until the Java setter has run.
				GC.KeepAlive (value);
			}
		}
	}
}
