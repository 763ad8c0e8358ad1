/*
 * Wraps a Java certificate helper class through JNI so .NET code can read its security provider,
 * ask for a certificate's common name and write a private key or certificate into a Java
 * StringWriter, and so Java can call back into .NET overrides of those members. Each outgoing call
 * looks up its JNI method ID on first use, turns managed arguments into local JNI handles, calls
 * Java and frees the handles in a finally block. When the runtime type is exactly
 * CertificateHelper the call is virtual; for a managed subclass it calls this class's own Java
 * implementation nonvirtually. Incoming calls arrive through static n_ methods whose delegates are
 * created lazily and named in the Register attributes.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Zebra.Sdk.Certificate.Internal
{
	/// <java-name>com/zebra/sdk/certificate/internal/CertificateHelper</java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/certificate/internal/CertificateHelper", DoNotGenerateAcw=true)]
	public class CertificateHelper : Java.Lang.Object, global::Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperI {
		/// <summary>
		/// Cached Java class reference that FindClass fills through the ref argument; it stays zero
		/// until class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every GetMethodID below resolves against this class, so the first member call also pays
		/// for the class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/certificate/internal/CertificateHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class whose implementation the nonvirtual branches call when a managed
		/// subclass is in use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this type to choose between virtual and nonvirtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CertificateHelper); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes ownership of the reference.
		/// </summary>
		protected CertificateHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.certificate.internal']/class[@name='CertificateHelper']/constructor[@name='CertificateHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CertificateHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it, so no new instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java instance is created from the subclass's own Java
				// type, so Java callbacks reach the subclass.
				if (GetType () != typeof (CertificateHelper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused for every later plain
				// CertificateHelper construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object and FinishCreateInstance runs its
				// no-argument constructor; TransferLocalRef hands the local reference to this
				// wrapper.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate so it is built only once and stays referenced for as long as
		/// Java may call it.
		/// </summary>
		static Delegate cb_getCertificateProvider;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on CertificateProvider; the cast fixes the
		/// native signature as (env, this) returning a handle.
		/// </summary>
		static Delegate GetGetCertificateProviderHandler ()
		{
			if (cb_getCertificateProvider == null)
				cb_getCertificateProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificateProvider);
			return cb_getCertificateProvider;
		}

		/// <summary>
		/// Entry point from Java: it wraps native__this without taking ownership, reads the
		/// possibly overridden managed property and returns a new local handle to Java.
		/// </summary>
		static IntPtr n_GetCertificateProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.CertificateHelper __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Certificate.Internal.CertificateHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CertificateProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the virtual branch only; the nonvirtual branch looks its ID up again
		/// on every call.
		/// </summary>
		static IntPtr id_getCertificateProvider;
		public virtual unsafe global::Java.Security.Provider CertificateProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.certificate.internal']/class[@name='CertificateHelper']/method[@name='getCertificateProvider' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCertificateProvider", "()Ljava/security/Provider;", "GetGetCertificateProviderHandler")]
			get {
				if (id_getCertificateProvider == IntPtr.Zero)
					id_getCertificateProvider = JNIEnv.GetMethodID (class_ref, "getCertificateProvider", "()Ljava/security/Provider;");

				// Example: on a plain CertificateHelper the virtual call runs Java's override
				// chain. On a managed subclass, a virtual call could land back in that subclass's
				// managed override and recurse, so the call is bound to this class's Java code
				// instead.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (JNIEnv.CallObjectMethod  (Handle, id_getCertificateProvider), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCertificateProvider", "()Ljava/security/Provider;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for getCommonNameHelper, filled on first request from the
		/// handler method below.
		/// </summary>
		static Delegate cb_getCommonNameHelper_Ljava_security_cert_X509Certificate_;
#pragma warning disable 0169
		static Delegate GetGetCommonNameHelper_Ljava_security_cert_X509Certificate_Handler ()
		{
			if (cb_getCommonNameHelper_Ljava_security_cert_X509Certificate_ == null)
				cb_getCommonNameHelper_Ljava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCommonNameHelper_Ljava_security_cert_X509Certificate_);
			return cb_getCommonNameHelper_Ljava_security_cert_X509Certificate_;
		}

		/// <summary>
		/// Converts the Java certificate into a managed wrapper, runs the managed
		/// GetCommonNameHelper and returns the string to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetCommonNameHelper_Ljava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.CertificateHelper __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Certificate.Internal.CertificateHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Cert.X509Certificate p0 = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetCommonNameHelper (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getCommonNameHelper_Ljava_security_cert_X509Certificate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.certificate.internal']/class[@name='CertificateHelper']/method[@name='getCommonNameHelper' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509Certificate']]"
		[global::Android.Runtime.Register ("getCommonNameHelper", "(Ljava/security/cert/X509Certificate;)Ljava/lang/String;", "GetGetCommonNameHelper_Ljava_security_cert_X509Certificate_Handler")]
		public virtual unsafe string GetCommonNameHelper (global::Java.Security.Cert.X509Certificate p0)
		{
			if (id_getCommonNameHelper_Ljava_security_cert_X509Certificate_ == IntPtr.Zero)
				id_getCommonNameHelper_Ljava_security_cert_X509Certificate_ = JNIEnv.GetMethodID (class_ref, "getCommonNameHelper", "(Ljava/security/cert/X509Certificate;)Ljava/lang/String;");
			// The certificate becomes a local JNI reference that must be released in the finally
			// block, whichever way the call ends.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// One JValue slot on the stack is enough because the Java method takes a single
				// argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// The returned Java string is converted to a .NET string, and its local reference
				// is released through TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCommonNameHelper_Ljava_security_cert_X509Certificate_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCommonNameHelper", "(Ljava/security/cert/X509Certificate;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument reference, and KeepAlive keeps p0 from being collected
				// before the Java call has finished with its handle.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The two pemWriterHelper overloads share one Java name, so each keeps its own delegate
		/// and method ID cache keyed by the full JNI signature.
		/// </summary>
		static Delegate cb_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_;
#pragma warning disable 0169
		static Delegate GetPemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_Handler ()
		{
			if (cb_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_ == null)
				cb_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_);
			return cb_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_;
		}

		static void n_PemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.CertificateHelper __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Certificate.Internal.CertificateHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is wrapped through the IPrivateKey interface type, because the Java
			// parameter is an interface.
			global::Java.Security.IPrivateKey p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.StringWriter p1 = global::Java.Lang.Object.GetObject<global::Java.IO.StringWriter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PemWriterHelper (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the private-key overload; its JNI signature has the PrivateKey parameter
		/// first.
		/// </summary>
		static IntPtr id_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.certificate.internal']/class[@name='CertificateHelper']/method[@name='pemWriterHelper' and count(parameter)=2 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='java.io.StringWriter']]"
		[global::Android.Runtime.Register ("pemWriterHelper", "(Ljava/security/PrivateKey;Ljava/io/StringWriter;)V", "GetPemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_Handler")]
		public virtual unsafe void PemWriterHelper (global::Java.Security.IPrivateKey p0, global::Java.IO.StringWriter p1)
		{
			if (id_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_ == IntPtr.Zero)
				id_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_ = JNIEnv.GetMethodID (class_ref, "pemWriterHelper", "(Ljava/security/PrivateKey;Ljava/io/StringWriter;)V");
			// Both arguments become local references, and each one is freed separately in the
			// finally block.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				// Two JValue slots hold the key and the writer in the order of the Java
				// parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The Java method returns nothing; its output is written into the StringWriter
				// that p1 refers to.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_pemWriterHelper_Ljava_security_PrivateKey_Ljava_io_StringWriter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pemWriterHelper", "(Ljava/security/PrivateKey;Ljava/io/StringWriter;)V"), __args);
			} finally {
				// Each local reference is deleted and its managed wrapper kept alive until the
				// Java call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate cache for the Certificate overload, kept separate from the PrivateKey
		/// one.
		/// </summary>
		static Delegate cb_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_;
#pragma warning disable 0169
		static Delegate GetPemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_Handler ()
		{
			if (cb_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_ == null)
				cb_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_);
			return cb_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_;
		}

		static void n_PemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.CertificateHelper __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Certificate.Internal.CertificateHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as the base Certificate type, matching the Java parameter
			// type in this overload's signature.
			global::Java.Security.Cert.Certificate p0 = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.Certificate> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.StringWriter p1 = global::Java.Lang.Object.GetObject<global::Java.IO.StringWriter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PemWriterHelper (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the Certificate overload; passing the wrong signature here would bind the
		/// PrivateKey overload instead.
		/// </summary>
		static IntPtr id_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.certificate.internal']/class[@name='CertificateHelper']/method[@name='pemWriterHelper' and count(parameter)=2 and parameter[1][@type='java.security.cert.Certificate'] and parameter[2][@type='java.io.StringWriter']]"
		[global::Android.Runtime.Register ("pemWriterHelper", "(Ljava/security/cert/Certificate;Ljava/io/StringWriter;)V", "GetPemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_Handler")]
		public virtual unsafe void PemWriterHelper (global::Java.Security.Cert.Certificate p0, global::Java.IO.StringWriter p1)
		{
			// The ID is looked up lazily, so the first call to this overload also performs the
			// method lookup.
			if (id_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_ == IntPtr.Zero)
				id_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_ = JNIEnv.GetMethodID (class_ref, "pemWriterHelper", "(Ljava/security/cert/Certificate;Ljava/io/StringWriter;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				// The same two-slot layout as the PrivateKey overload is used, with the
				// certificate in the first slot.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The same dispatch rule as the other members applies: a virtual call for
				// CertificateHelper itself and a nonvirtual call for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_pemWriterHelper_Ljava_security_cert_Certificate_Ljava_io_StringWriter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pemWriterHelper", "(Ljava/security/cert/Certificate;Ljava/io/StringWriter;)V"), __args);
			} finally {
				// Releases both argument references even when the Java call throws, so local
				// references do not build up in a long-running thread.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
