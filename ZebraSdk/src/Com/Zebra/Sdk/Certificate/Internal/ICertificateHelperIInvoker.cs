/*
 * Wraps a Java object that implements CertificateHelperI so .NET code can call it through
 * ICertificateHelperI. The constructor first checks the object's class, then keeps a global
 * reference to its runtime class. Each instance method resolves its method ID against that class
 * on first use and passes its arguments in a JValue array. The static n_ methods handle calls in
 * the other direction: they turn raw handles into managed objects and forward them to the
 * interface, and their Get…Handler methods create and cache the delegates. Dispose releases the
 * global class reference.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Security;
using Java.Security.Cert;
using Java.IO;

namespace Com.Zebra.Sdk.Certificate.Internal {


	[global::Android.Runtime.Register ("com/zebra/sdk/certificate/internal/CertificateHelperI", DoNotGenerateAcw=true)]
	internal class ICertificateHelperIInvoker : Java.Lang.Object, ICertificateHelperI {

		/// <summary>
		/// Resolved once when the type is initialized; Validate uses it only for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/certificate/internal/CertificateHelperI");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and
		/// released in Dispose; method IDs are looked up on this class.
		/// </summary>
		IntPtr class_ref;

		public static ICertificateHelperI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICertificateHelperI> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle, so a handle of the wrong class
		/// throws InvalidCastException naming both classes instead of producing a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.certificate.internal.CertificateHelperI"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field afterwards means a second Dispose skips the delete, so the
			// reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICertificateHelperIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			// It is promoted to a global reference and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICertificateHelperIInvoker); }
		}

		/// <summary>
		/// Holds the delegate after its first creation so every handler request returns the same
		/// instance.
		/// </summary>
		static Delegate cb_getCertificateProvider;
#pragma warning disable 0169
		static Delegate GetGetCertificateProviderHandler ()
		{
			if (cb_getCertificateProvider == null)
				cb_getCertificateProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificateProvider);
			return cb_getCertificateProvider;
		}

		/// <summary>
		/// Called from Java into managed code. native__this is wrapped with DoNotTransfer because
		/// the caller keeps ownership of that reference. The property result is returned to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetCertificateProvider (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CertificateProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field rather than a static one because class_ref can differ from one wrapped
		/// object to another.
		/// </summary>
		IntPtr id_getCertificateProvider;
		public unsafe global::Java.Security.Provider CertificateProvider {
			get {
				if (id_getCertificateProvider == IntPtr.Zero)
					id_getCertificateProvider = JNIEnv.GetMethodID (class_ref, "getCertificateProvider", "()Ljava/security/Provider;");
				try {
					// TransferLocalRef gives the returned local reference to the Provider wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCertificateProvider), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getCommonNameHelper_Ljava_security_cert_X509Certificate_;
#pragma warning disable 0169
		static Delegate GetGetCommonNameHelper_Ljava_security_cert_X509Certificate_Handler ()
		{
			if (cb_getCommonNameHelper_Ljava_security_cert_X509Certificate_ == null)
				cb_getCommonNameHelper_Ljava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCommonNameHelper_Ljava_security_cert_X509Certificate_);
			return cb_getCommonNameHelper_Ljava_security_cert_X509Certificate_;
		}

		/// <summary>
		/// The certificate argument is wrapped without taking ownership, and the managed string
		/// result becomes a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetCommonNameHelper_Ljava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Cert.X509Certificate p0 = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCommonNameHelper (p0));
		}
#pragma warning restore 0169

		IntPtr id_getCommonNameHelper_Ljava_security_cert_X509Certificate_;
		public unsafe string GetCommonNameHelper (global::Java.Security.Cert.X509Certificate p0)
		{
			if (id_getCommonNameHelper_Ljava_security_cert_X509Certificate_ == IntPtr.Zero)
				id_getCommonNameHelper_Ljava_security_cert_X509Certificate_ = JNIEnv.GetMethodID (class_ref, "getCommonNameHelper", "(Ljava/security/cert/X509Certificate;)Ljava/lang/String;");
			// One stack slot for the single argument; it is valid only during this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// GetString converts the Java string and, under TransferLocalRef, releases the
				// local reference it received.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCommonNameHelper_Ljava_security_cert_X509Certificate_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_;
#pragma warning disable 0169
		static Delegate GetPemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_Handler ()
		{
			if (cb_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_ == null)
				cb_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_);
			return cb_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_;
		}

		/// <summary>
		/// Same pattern for the PrivateKey overload: both arguments are wrapped with DoNotTransfer
		/// and forwarded, and nothing is returned to Java.
		/// </summary>
		static void n_PemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPrivateKey p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.StringWriter p1 = global::Java.Lang.Object.GetObject<global::Java.IO.StringWriter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PemWriterHelper (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The two pemWriterHelper overloads differ only in their JNI descriptor. Each therefore
		/// caches its own method ID, and the descriptor selects the Java overload.
		/// </summary>
		IntPtr id_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_;
		public unsafe void PemWriterHelper (global::Java.Security.IPrivateKey p0, global::Java.IO.StringWriter p1)
		{
			if (id_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_ == IntPtr.Zero)
				id_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_ = JNIEnv.GetMethodID (class_ref, "pemWriterHelper", "(Ljava/security/PrivateKey;Ljava/io/StringWriter;)V");
			// Argument order must match the descriptor: key first, then writer.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_, __args);
			} finally {
			}
		}

		static Delegate cb_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_;
#pragma warning disable 0169
		static Delegate GetPemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_Handler ()
		{
			if (cb_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_ == null)
				cb_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_);
			return cb_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_;
		}

		/// <summary>
		/// Mirrors the PrivateKey callback but wraps the first argument as a Certificate so the
		/// matching managed overload is chosen.
		/// </summary>
		static void n_PemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Cert.Certificate p0 = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.Certificate> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.StringWriter p1 = global::Java.Lang.Object.GetObject<global::Java.IO.StringWriter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PemWriterHelper (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_;
		public unsafe void PemWriterHelper (global::Java.Security.Cert.Certificate p0, global::Java.IO.StringWriter p1)
		{
			if (id_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_ == IntPtr.Zero)
				id_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_ = JNIEnv.GetMethodID (class_ref, "pemWriterHelper", "(Ljava/security/cert/Certificate;Ljava/io/StringWriter;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_, __args);
			} finally {
			}
		}

	}
}
