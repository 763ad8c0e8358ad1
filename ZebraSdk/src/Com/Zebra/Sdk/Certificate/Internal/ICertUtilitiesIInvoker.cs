/*
 * Wraps a Java object that implements the CertUtilitiesI interface so managed code can call it
 * through JNI, and lets Java call into a managed implementation of the same interface. Going out,
 * each member lazily looks up a JNI method ID on the wrapped object's runtime class, turns managed
 * arguments into local JNI references, invokes the Java method on Handle, converts the result and
 * deletes the local references it made. Coming in, each static n_ function finds the managed
 * object behind the Java receiver, converts the JNI arguments, calls the managed member and
 * returns a JNI handle; its cb_ field caches the delegate built for it. The constructor sets
 * class_ref, which every method ID lookup depends on, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Certificate.Internal {
	/// <java-name>com/zebra/sdk/certificate/internal/CertUtilitiesI</java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/certificate/internal/CertUtilitiesI", DoNotGenerateAcw=true)]
	internal class ICertUtilitiesIInvoker : global::Java.Lang.Object, global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI {

		/// <summary>
		/// Resolved once for the whole type. Only Validate reads it, to test whether an incoming
		/// handle's object is an instance of the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/certificate/internal/CertUtilitiesI");

		/// <summary>
		/// Reports class_ref, the concrete Java class of the wrapped object captured in the
		/// constructor, rather than the interface class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: names this invoker as the managed type that goes with
		/// class_ref.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICertUtilitiesIInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. The
		/// constructor creates it, Dispose releases it, and every GetMethodID lookup below resolves
		/// methods against it. IntPtr.Zero means released.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for handle, typed as the interface. The transfer value
		/// decides whether the wrapper takes ownership of the JNI reference passed in. The new
		/// modifier hides the inherited GetObject.
		/// </summary>
		public static new global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument. A handle whose object does not implement the
		/// Java interface is therefore rejected with InvalidCastException, naming the object's
		/// actual class, before any wrapper state exists. On success the same handle passes through
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.certificate.internal.CertUtilitiesI"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted before base disposal releases the object handle.
		/// Zeroing the field afterwards makes a second Dispose skip the delete, so the same global
		/// reference is not freed twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base call. By the time the body runs, Handle is set and known
		/// to implement the interface.
		/// </summary>
		public ICertUtilitiesIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields only a local reference, which is valid for the current native
			// frame. It is promoted to a global reference so class_ref outlives this call. The
			// local reference is deleted only after the global one exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate that Java uses to reach n_GetKeyPair. It is built on the first request and then
		/// reused. As a static field, one delegate is shared by all instances and stays alive.
		/// </summary>
		static Delegate cb_getKeyPair;
		/// <summary>
		/// Lazily wraps n_GetKeyPair in a delegate with the JNI shape (environment, receiver)
		/// returning an object handle. Every later call returns the cached delegate.
		/// </summary>
		static Delegate GetGetKeyPairHandler ()
		{
			if (cb_getKeyPair == null)
				cb_getKeyPair = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyPair);
			return cb_getKeyPair;
		}

		/// <summary>
		/// Runs when Java calls getKeyPair on an object implemented in managed code. native__this
		/// is looked up with DoNotTransfer because the Java caller still owns that reference. The
		/// managed KeyPair is returned as a new local JNI handle, which the caller then owns.
		/// </summary>
		static IntPtr n_GetKeyPair (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KeyPair);
		}

		/// <summary>
		/// Method ID for getKeyPair on class_ref. It stays IntPtr.Zero until KeyPair is first read,
		/// and later reads on this instance reuse it.
		/// </summary>
		IntPtr id_getKeyPair;
		public global::Java.Security.KeyPair KeyPair {
			// Calls the Java getter with no arguments. TransferLocalRef hands the returned local
			// reference to the managed wrapper, so nothing here deletes it.
			get {
				if (id_getKeyPair == IntPtr.Zero)
					id_getKeyPair = JNIEnv.GetMethodID (class_ref, "getKeyPair", "()Ljava/security/KeyPair;");
				return global::Java.Lang.Object.GetObject<Java.Security.KeyPair> (JNIEnv.CallObjectMethod (Handle, id_getKeyPair), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy caching as the getKeyPair handler, with one extra IntPtr in the delegate shape
		/// for the byte-array argument.
		/// </summary>
		static Delegate cb_convertDerCertToPemCert_arrayB;
		static Delegate GetConvertDerCertToPemCert_arrayBHandler ()
		{
			if (cb_convertDerCertToPemCert_arrayB == null)
				cb_convertDerCertToPemCert_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertDerCertToPemCert_arrayB);
			return cb_convertDerCertToPemCert_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for the certificate bytes. The Java byte[] is copied into a new
		/// managed array, the managed implementation converts it, and its string result becomes a
		/// new Java string. The managed bytes are then copied back into the Java array so changes
		/// the implementation made reach the Java caller. When p0 is null the copy-back is skipped.
		/// </summary>
		static IntPtr n_ConvertDerCertToPemCert_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewString (__this.ConvertDerCertToPemCert (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached per instance. "([B)Ljava/lang/String;" is the JNI descriptor for a method that
		/// takes a byte[] and returns a String.
		/// </summary>
		IntPtr id_convertDerCertToPemCert_arrayB;
		/// <summary>
		/// NewArray copies p0 into a new Java byte array, and the single argument goes in a
		/// one-slot stack buffer. The returned Java string is read into a managed string with
		/// TransferLocalRef, which releases its local reference. For example, a 3-byte p0 becomes a
		/// 3-element Java array, and after the call those 3 elements are copied back into p0.
		/// </summary>
		public unsafe string ConvertDerCertToPemCert (byte[] p0)
		{
			if (id_convertDerCertToPemCert_arrayB == IntPtr.Zero)
				id_convertDerCertToPemCert_arrayB = JNIEnv.GetMethodID (class_ref, "convertDerCertToPemCert", "([B)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_convertDerCertToPemCert_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			// The copy-back into p0 and the release of the Java array's local reference both
			// happen only for a non-null p0.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rsval;
		}

		/// <summary>
		/// Built once on demand and shared by all instances, like the other cb_ fields.
		/// </summary>
		static Delegate cb_convertDerKeyToPemKey_arrayB;
		static Delegate GetConvertDerKeyToPemKey_arrayBHandler ()
		{
			if (cb_convertDerKeyToPemKey_arrayB == null)
				cb_convertDerKeyToPemKey_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertDerKeyToPemKey_arrayB);
			return cb_convertDerKeyToPemKey_arrayB;
		}

		/// <summary>
		/// Mirrors n_ConvertDerCertToPemCert for key bytes: copy in, call the managed member,
		/// create a Java string, then copy the possibly modified bytes back.
		/// </summary>
		static IntPtr n_ConvertDerKeyToPemKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewString (__this.ConvertDerKeyToPemKey (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID for convertDerKeyToPemKey, with the same byte[]-to-String descriptor as the
		/// certificate variant.
		/// </summary>
		IntPtr id_convertDerKeyToPemKey_arrayB;
		/// <summary>
		/// Same steps as ConvertDerCertToPemCert, resolving convertDerKeyToPemKey instead. Keep the
		/// order: copy in, call, copy back, delete. That way p0 holds whatever the Java method left
		/// in the array.
		/// </summary>
		public unsafe string ConvertDerKeyToPemKey (byte[] p0)
		{
			if (id_convertDerKeyToPemKey_arrayB == IntPtr.Zero)
				id_convertDerKeyToPemKey_arrayB = JNIEnv.GetMethodID (class_ref, "convertDerKeyToPemKey", "([B)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_convertDerKeyToPemKey_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rsval;
		}

		/// <summary>
		/// Delegate for n_CreateCertChain_Ljava_lang_String_, created on first request.
		/// </summary>
		static Delegate cb_createCertChain_Ljava_lang_String_;
		static Delegate GetCreateCertChain_Ljava_lang_String_Handler ()
		{
			if (cb_createCertChain_Ljava_lang_String_ == null)
				cb_createCertChain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateCertChain_Ljava_lang_String_);
			return cb_createCertChain_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is read without taking ownership. The managed Certificate array
		/// result becomes a new Java array, and its handle goes back to the caller.
		/// </summary>
		static IntPtr n_CreateCertChain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.CreateCertChain (JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer));
			return JNIEnv.NewArray (__ret);
		}

		/// <summary>
		/// Descriptor: takes a String and returns a Certificate[].
		/// </summary>
		IntPtr id_createCertChain_Ljava_lang_String_;
		/// <summary>
		/// The string argument becomes a Java string. GetArray with TransferLocalRef converts the
		/// returned Java array, element by element, into a managed Certificate array and releases
		/// the array's local reference. Unlike the byte-array methods there is no copy-back,
		/// because Java strings cannot be changed by the callee.
		/// </summary>
		public unsafe global::Java.Security.Cert.Certificate[] CreateCertChain (string p0)
		{
			if (id_createCertChain_Ljava_lang_String_ == IntPtr.Zero)
				id_createCertChain_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createCertChain", "(Ljava/lang/String;)[Ljava/security/cert/Certificate;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Java.Security.Cert.Certificate[] __rsval = (global::Java.Security.Cert.Certificate[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_createCertChain_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Security.Cert.Certificate));
			// Deleted only after the result is read, because the Java string is needed for the
			// whole call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Built with Action rather than Func because the Java method returns void. Its six IntPtr
		/// slots are the environment, the receiver and four arguments.
		/// </summary>
		static Delegate cb_createP12File_Ljava_security_PrivateKey_arrayLjava_security_cert_Certificate_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetCreateP12File_Ljava_security_PrivateKey_arrayLjava_security_cert_Certificate_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createP12File_Ljava_security_PrivateKey_arrayLjava_security_cert_Certificate_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createP12File_Ljava_security_PrivateKey_arrayLjava_security_cert_Certificate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateP12File_Ljava_security_PrivateKey_arrayLjava_security_cert_Certificate_Ljava_lang_String_Ljava_lang_String_);
			return cb_createP12File_Ljava_security_PrivateKey_arrayLjava_security_cert_Certificate_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java Certificate[] into a managed array and calls the managed
		/// CreateP12File. It then copies the managed elements back into the Java array so
		/// replacements made by the implementation are visible to Java. The private key and both
		/// strings are read without taking ownership.
		/// </summary>
		static void n_CreateP12File_Ljava_security_PrivateKey_arrayLjava_security_cert_Certificate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_p1_array = global::Android.Runtime.JNIEnv.GetArray<global::Java.Security.Cert.Certificate>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CreateP12File (global::Java.Lang.Object.GetObject<Java.Security.IPrivateKey> (native_p0, JniHandleOwnership.DoNotTransfer), native_p1_array, JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer));
			if (native_p1_array != null)
				global::Android.Runtime.JNIEnv.CopyArray(native_p1_array, native_p1);
		}

		/// <summary>
		/// Descriptor: PrivateKey, Certificate[], String and String, returning void.
		/// </summary>
		IntPtr id_createP12File_Ljava_security_PrivateKey_arrayLjava_security_cert_Certificate_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// p0 is already a Java-backed object, so its JValue uses the existing handle, and no local
		/// reference is created or deleted for it. The array and the two strings each get a new
		/// local reference, placed in slots matching the descriptor's order.
		/// </summary>
		public unsafe void CreateP12File (global::Java.Security.IPrivateKey p0, global::Java.Security.Cert.Certificate[] p1, string p2, string p3)
		{
			if (id_createP12File_Ljava_security_PrivateKey_arrayLjava_security_cert_Certificate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createP12File_Ljava_security_PrivateKey_arrayLjava_security_cert_Certificate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createP12File", "(Ljava/security/PrivateKey;[Ljava/security/cert/Certificate;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod (Handle, id_createP12File_Ljava_security_PrivateKey_arrayLjava_security_cert_Certificate_Ljava_lang_String_Ljava_lang_String_, __args);
			// The certificate array is copied back into p1, and its local reference released, only
			// when p1 is non-null. The two string references are always deleted.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Delegate shape: environment, receiver and three argument handles, returning void.
		/// </summary>
		static Delegate cb_getCaFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_;
		static Delegate GetGetCaFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_Handler ()
		{
			if (cb_getCaFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ == null)
				cb_getCaFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCaFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_);
			return cb_getCaFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_;
		}

		/// <summary>
		/// OutputStreamInvoker wraps the Java OutputStream as a managed Stream, so what the managed
		/// implementation writes goes to the Java stream. The string and the KeyStore are looked up
		/// without taking ownership.
		/// </summary>
		static void n_GetCaFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetCaFromPkcs12Keystore (JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer), global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer), global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore> (native_p2, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_getCaFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_;
		/// <summary>
		/// OutputStreamAdapter exposes the managed Stream p1 to Java as an OutputStream, so bytes
		/// the Java method writes end up in p1. Its local reference and the string's are deleted
		/// after the call. The KeyStore p2 is passed by its existing handle and is not released
		/// here.
		/// </summary>
		public unsafe void GetCaFromPkcs12Keystore (string p0, global::System.IO.Stream p1, global::Java.Security.KeyStore p2)
		{
			if (id_getCaFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ == IntPtr.Zero)
				id_getCaFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ = JNIEnv.GetMethodID (class_ref, "getCaFromPkcs12Keystore", "(Ljava/lang/String;Ljava/io/OutputStream;Ljava/security/KeyStore;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_getCaFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for n_GetCertificate_Ljava_lang_String_, built once and reused.
		/// </summary>
		static Delegate cb_getCertificate_Ljava_lang_String_;
		static Delegate GetGetCertificate_Ljava_lang_String_Handler ()
		{
			if (cb_getCertificate_Ljava_lang_String_ == null)
				cb_getCertificate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCertificate_Ljava_lang_String_);
			return cb_getCertificate_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed Certificate is returned as a new local JNI handle owned by the Java caller.
		/// The string argument stays owned by Java.
		/// </summary>
		static IntPtr n_GetCertificate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCertificate (JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)));
		}

		/// <summary>
		/// Descriptor: takes a String and returns a Certificate.
		/// </summary>
		IntPtr id_getCertificate_Ljava_lang_String_;
		/// <summary>
		/// The returned Java object is adopted by its managed wrapper through TransferLocalRef. The
		/// only reference deleted here is the argument string's.
		/// </summary>
		public unsafe global::Java.Security.Cert.Certificate GetCertificate (string p0)
		{
			if (id_getCertificate_Ljava_lang_String_ == IntPtr.Zero)
				id_getCertificate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCertificate", "(Ljava/lang/String;)Ljava/security/cert/Certificate;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Java.Security.Cert.Certificate __rsval = global::Java.Lang.Object.GetObject<Java.Security.Cert.Certificate> (JNIEnv.CallObjectMethod (Handle, id_getCertificate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Delegate shape: environment, receiver, string and KeyStore handles, returning an array
		/// handle.
		/// </summary>
		static Delegate cb_getCertificateChain_Ljava_lang_String_Ljava_security_KeyStore_;
		static Delegate GetGetCertificateChain_Ljava_lang_String_Ljava_security_KeyStore_Handler ()
		{
			if (cb_getCertificateChain_Ljava_lang_String_Ljava_security_KeyStore_ == null)
				cb_getCertificateChain_Ljava_lang_String_Ljava_security_KeyStore_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCertificateChain_Ljava_lang_String_Ljava_security_KeyStore_);
			return cb_getCertificateChain_Ljava_lang_String_Ljava_security_KeyStore_;
		}

		/// <summary>
		/// Reads the string and the KeyStore without taking ownership, then hands the managed
		/// Certificate array back as a new Java array.
		/// </summary>
		static IntPtr n_GetCertificateChain_Ljava_lang_String_Ljava_security_KeyStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetCertificateChain (JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer), global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore> (native_p1, JniHandleOwnership.DoNotTransfer));
			return JNIEnv.NewArray (__ret);
		}

		IntPtr id_getCertificateChain_Ljava_lang_String_Ljava_security_KeyStore_;
		/// <summary>
		/// Two-argument chain lookup: a new local reference for the string, and the KeyStore passed
		/// by its own handle. The returned Java array is converted and released as in
		/// CreateCertChain.
		/// </summary>
		public unsafe global::Java.Security.Cert.Certificate[] GetCertificateChain (string p0, global::Java.Security.KeyStore p1)
		{
			if (id_getCertificateChain_Ljava_lang_String_Ljava_security_KeyStore_ == IntPtr.Zero)
				id_getCertificateChain_Ljava_lang_String_Ljava_security_KeyStore_ = JNIEnv.GetMethodID (class_ref, "getCertificateChain", "(Ljava/lang/String;Ljava/security/KeyStore;)[Ljava/security/cert/Certificate;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Java.Security.Cert.Certificate[] __rsval = (global::Java.Security.Cert.Certificate[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getCertificateChain_Ljava_lang_String_Ljava_security_KeyStore_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Security.Cert.Certificate));
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Same delegate shape as the CA variant above, bound to
		/// n_GetCertificateFromPkcs12Keystore.
		/// </summary>
		static Delegate cb_getCertificateFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_;
		static Delegate GetGetCertificateFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_Handler ()
		{
			if (cb_getCertificateFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ == null)
				cb_getCertificateFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCertificateFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_);
			return cb_getCertificateFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_;
		}

		/// <summary>
		/// Converts the arguments exactly as n_GetCaFromPkcs12Keystore does: string by value,
		/// OutputStream wrapped as a Stream, KeyStore by lookup.
		/// </summary>
		static void n_GetCertificateFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetCertificateFromPkcs12Keystore (JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer), global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer), global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore> (native_p2, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_getCertificateFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_;
		/// <summary>
		/// Marshals its arguments exactly like GetCaFromPkcs12Keystore; only the Java method name
		/// differs. Changes to how one of them adapts or releases the stream should be mirrored in
		/// the other.
		/// </summary>
		public unsafe void GetCertificateFromPkcs12Keystore (string p0, global::System.IO.Stream p1, global::Java.Security.KeyStore p2)
		{
			if (id_getCertificateFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ == IntPtr.Zero)
				id_getCertificateFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ = JNIEnv.GetMethodID (class_ref, "getCertificateFromPkcs12Keystore", "(Ljava/lang/String;Ljava/io/OutputStream;Ljava/security/KeyStore;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_getCertificateFromPkcs12Keystore_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate shape: environment, receiver and three argument handles, returning the key's
		/// handle.
		/// </summary>
		static Delegate cb_getPrivateKey_Ljava_lang_String_Ljava_lang_String_Ljava_security_KeyStore_;
		static Delegate GetGetPrivateKey_Ljava_lang_String_Ljava_lang_String_Ljava_security_KeyStore_Handler ()
		{
			if (cb_getPrivateKey_Ljava_lang_String_Ljava_lang_String_Ljava_security_KeyStore_ == null)
				cb_getPrivateKey_Ljava_lang_String_Ljava_lang_String_Ljava_security_KeyStore_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrivateKey_Ljava_lang_String_Ljava_lang_String_Ljava_security_KeyStore_);
			return cb_getPrivateKey_Ljava_lang_String_Ljava_lang_String_Ljava_security_KeyStore_;
		}

		/// <summary>
		/// Both strings and the KeyStore are read without taking ownership. The managed IPrivateKey
		/// result goes back to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetPrivateKey_Ljava_lang_String_Ljava_lang_String_Ljava_security_KeyStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPrivateKey (JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer), global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore> (native_p2, JniHandleOwnership.DoNotTransfer)));
		}

		IntPtr id_getPrivateKey_Ljava_lang_String_Ljava_lang_String_Ljava_security_KeyStore_;
		/// <summary>
		/// The two strings get local references that are deleted after the call, and the KeyStore
		/// goes by its own handle. The returned key is wrapped as IPrivateKey, taking over its
		/// local reference through TransferLocalRef.
		/// </summary>
		public unsafe global::Java.Security.IPrivateKey GetPrivateKey (string p0, string p1, global::Java.Security.KeyStore p2)
		{
			if (id_getPrivateKey_Ljava_lang_String_Ljava_lang_String_Ljava_security_KeyStore_ == IntPtr.Zero)
				id_getPrivateKey_Ljava_lang_String_Ljava_lang_String_Ljava_security_KeyStore_ = JNIEnv.GetMethodID (class_ref, "getPrivateKey", "(Ljava/lang/String;Ljava/lang/String;Ljava/security/KeyStore;)Ljava/security/PrivateKey;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::Java.Security.IPrivateKey __rsval = global::Java.Lang.Object.GetObject<Java.Security.IPrivateKey> (JNIEnv.CallObjectMethod (Handle, id_getPrivateKey_Ljava_lang_String_Ljava_lang_String_Ljava_security_KeyStore_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}

		/// <summary>
		/// Delegate shape: environment, receiver and five argument handles, returning void.
		/// </summary>
		static Delegate cb_getPrivateKeyFromPkcs12Keystore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_;
		static Delegate GetGetPrivateKeyFromPkcs12Keystore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_Handler ()
		{
			if (cb_getPrivateKeyFromPkcs12Keystore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ == null)
				cb_getPrivateKeyFromPkcs12Keystore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrivateKeyFromPkcs12Keystore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_);
			return cb_getPrivateKeyFromPkcs12Keystore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_;
		}

		/// <summary>
		/// Three strings are read by value, the Java OutputStream is wrapped as a managed Stream,
		/// and the KeyStore is looked up. None of these takes ownership of the caller's references.
		/// </summary>
		static void n_GetPrivateKeyFromPkcs12Keystore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetPrivateKeyFromPkcs12Keystore (JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer), global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer), global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore> (native_p4, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_getPrivateKeyFromPkcs12Keystore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_;
		/// <summary>
		/// Five arguments in descriptor order: three strings, the output stream and the KeyStore.
		/// Four local references are created here (three strings and the stream adapter), and all
		/// four are deleted after the call. p4 is passed by its existing handle.
		/// </summary>
		public unsafe void GetPrivateKeyFromPkcs12Keystore (string p0, string p1, string p2, global::System.IO.Stream p3, global::Java.Security.KeyStore p4)
		{
			if (id_getPrivateKeyFromPkcs12Keystore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ == IntPtr.Zero)
				id_getPrivateKeyFromPkcs12Keystore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_ = JNIEnv.GetMethodID (class_ref, "getPrivateKeyFromPkcs12Keystore", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;Ljava/security/KeyStore;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_getPrivateKeyFromPkcs12Keystore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Ljava_security_KeyStore_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate cb_save_Lcom_zebra_sdk_util_internal_CertificateInfo_Ljava_security_KeyPair_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSave_Lcom_zebra_sdk_util_internal_CertificateInfo_Ljava_security_KeyPair_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_save_Lcom_zebra_sdk_util_internal_CertificateInfo_Ljava_security_KeyPair_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_save_Lcom_zebra_sdk_util_internal_CertificateInfo_Ljava_security_KeyPair_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Save_Lcom_zebra_sdk_util_internal_CertificateInfo_Ljava_security_KeyPair_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_save_Lcom_zebra_sdk_util_internal_CertificateInfo_Ljava_security_KeyPair_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Only the int arrives by value. Every other argument is a handle converted without taking
		/// ownership: CertificateInfo and KeyPair through object lookup, six strings through
		/// GetString.
		/// </summary>
		static void n_Save_Lcom_zebra_sdk_util_internal_CertificateInfo_Ljava_security_KeyPair_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, int p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Save (global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateInfo> (native_p0, JniHandleOwnership.DoNotTransfer), global::Java.Lang.Object.GetObject<Java.Security.KeyPair> (native_p1, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer), p5, JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_p7, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_p8, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_save_Lcom_zebra_sdk_util_internal_CertificateInfo_Ljava_security_KeyPair_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Slot i of __args holds argument pi, so the nine slots follow the descriptor order
		/// exactly. Swapping two slots would send values to the wrong Java parameters. For example,
		/// p5 = 2 lands in slot 5 as a Java int, between the string in slot 4 and the string in
		/// slot 6.
		/// </summary>
		public unsafe void Save (global::Zebra.Sdk.Util.Internal.CertificateInfo p0, global::Java.Security.KeyPair p1, string p2, string p3, string p4, int p5, string p6, string p7, string p8)
		{
			if (id_save_Lcom_zebra_sdk_util_internal_CertificateInfo_Ljava_security_KeyPair_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_save_Lcom_zebra_sdk_util_internal_CertificateInfo_Ljava_security_KeyPair_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "save", "(Lcom/zebra/sdk/util/internal/CertificateInfo;Ljava/security/KeyPair;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Only the six strings need new local references. p0 and p1 are Java-backed objects
			// passed by their existing handles, and p5 is a value.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			IntPtr native_p8 = JNIEnv.NewString (p8);
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (native_p6);
			__args [7] = new JValue (native_p7);
			__args [8] = new JValue (native_p8);
			JNIEnv.CallVoidMethod (Handle, id_save_Lcom_zebra_sdk_util_internal_CertificateInfo_Ljava_security_KeyPair_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Exactly the six references created above are deleted. The handles of p0 and p1 are
			// not owned by this method and must not be deleted here.
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p6);
			JNIEnv.DeleteLocalRef (native_p7);
			JNIEnv.DeleteLocalRef (native_p8);
		}

	}
}
