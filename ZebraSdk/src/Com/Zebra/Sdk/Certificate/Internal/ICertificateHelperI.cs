/*
 * Binds the Java interface com/zebra/sdk/certificate/internal/CertificateHelperI to .NET. Each
 * member is tied by name and JNI signature to a handler on ICertificateHelperIInvoker.
 */
using System;

using Android.Runtime;

namespace Com.Zebra.Sdk.Certificate.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.certificate.internal']/interface[@name='CertificateHelperI']"
	[Register ("com/zebra/sdk/certificate/internal/CertificateHelperI", "", "Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperIInvoker")]
	public partial interface ICertificateHelperI : IJavaObject {
		/// <summary>
		/// Only the getter is registered, and it returns a java.security.Provider.
		/// </summary>
		global::Java.Security.Provider CertificateProvider { [Register ("getCertificateProvider", "()Ljava/security/Provider;", "GetGetCertificateProviderHandler:Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperIInvoker, Zebra.Sdk")] get; }

		/// <summary>
		/// Takes an X509Certificate and returns a string.
		/// </summary>
		[Register ("getCommonNameHelper", "(Ljava/security/cert/X509Certificate;)Ljava/lang/String;", "GetGetCommonNameHelperHandler:Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperIInvoker, Zebra.Sdk")]
		string GetCommonNameHelper (global::Java.Security.Cert.X509Certificate p0);

		/// <summary>
		/// The two PemWriterHelper overloads bind the same Java name and the same handler name, and
		/// are told apart only by their JNI signatures. This one takes a PrivateKey and writes into
		/// a Java StringWriter, returning nothing.
		/// </summary>
		[Register ("pemWriterHelper", "(Ljava/security/PrivateKey;Ljava/io/StringWriter;)V", "GetPemWriterHelperHandler:Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperIInvoker, Zebra.Sdk")]
		void PemWriterHelper (global::Java.Security.IPrivateKey p0, global::Java.IO.StringWriter p1);

		/// <summary>
		/// This overload takes a Certificate in place of the PrivateKey and likewise writes into
		/// the StringWriter.
		/// </summary>
		[Register ("pemWriterHelper", "(Ljava/security/cert/Certificate;Ljava/io/StringWriter;)V", "GetPemWriterHelperHandler:Com.Zebra.Sdk.Certificate.Internal.ICertificateHelperIInvoker, Zebra.Sdk")]
		void PemWriterHelper (global::Java.Security.Cert.Certificate p0, global::Java.IO.StringWriter p1);
	}
}
