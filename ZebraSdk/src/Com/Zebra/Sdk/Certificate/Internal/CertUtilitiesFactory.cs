/*
 * Exposes a Java class to .NET through JNI. The Java class handle is found on first use and
 * cached, and the no-argument constructor creates a matching Java object. Two static properties
 * call Java static methods and wrap the returned objects as ICertUtilitiesI and
 * ICertificateHelperI. Each method ID is resolved once and kept in a static field, so later calls
 * skip the lookup.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Certificate.Internal {


	[global::Android.Runtime.Register ("com/zebra/sdk/certificate/internal/CertUtilitiesFactory", DoNotGenerateAcw=true)]
	public class CertUtilitiesFactory : global::Java.Lang.Object {

		/// <summary>
		/// Filled in by FindClass through the ref parameter on the first access of class_ref; later
		/// accesses reuse the stored handle.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/certificate/internal/CertUtilitiesFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, gives the base Java.Lang.Object the Java class and managed
		/// type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CertUtilitiesFactory); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// that reference or leaves it with the caller.
		/// </summary>
		protected CertUtilitiesFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.certificate.internal']/class[@name='CertUtilitiesFactory']/constructor[@name='CertUtilitiesFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CertUtilitiesFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is already attached, so creating another
			// one would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass's own type, so
				// the Java object matches the derived type rather than the base class.
				if (GetType () != typeof (CertUtilitiesFactory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				// The constructor ID is looked up only once and shared by every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef lets the wrapper take over the local reference returned by
				// StartCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getCertUtilities;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.certificate.internal']/class[@name='CertUtilitiesFactory']/method[@name='getCertUtilities' and count(parameter)=0]"
		public static unsafe global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI CertUtilities {
			[Register ("getCertUtilities", "()Lcom/zebra/sdk/certificate/internal/CertUtilitiesI;", "GetGetCertUtilitiesHandler")]
			get {
				// The static method ID is resolved on the first read of the property and cached
				// for all later reads.
				if (id_getCertUtilities == IntPtr.Zero)
					id_getCertUtilities = JNIEnv.GetStaticMethodID (class_ref, "getCertUtilities", "()Lcom/zebra/sdk/certificate/internal/CertUtilitiesI;");
				try {
					// The returned local reference is handed to GetObject with TransferLocalRef,
					// so the wrapper owns it and the caller must not release it.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesI> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCertUtilities), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getCertificateHelper;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.certificate.internal']/class[@name='CertUtilitiesFactory']/method[@name='getCertificateHelper' and count(parameter)=0]"
		public static unsafe global::Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperI CertificateHelper {
			[Register ("getCertificateHelper", "()Lcom/zebra/sdk/certificate/internal/CertificateHelperI;", "GetGetCertificateHelperHandler")]
			get {
				if (id_getCertificateHelper == IntPtr.Zero)
					id_getCertificateHelper = JNIEnv.GetStaticMethodID (class_ref, "getCertificateHelper", "()Lcom/zebra/sdk/certificate/internal/CertificateHelperI;");
				try {
					// Works like CertUtilities but calls getCertificateHelper and wraps the result
					// as ICertificateHelperI.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperI> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCertificateHelper), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
