/*
 * Declares the .NET side of the Java interface com/zebra/sdk/certificate/internal/CertUtilitiesI
 * and contains no logic of its own. Each member's Register attribute gives three things: the Java
 * method name, its JNI signature, and a handler on ICertUtilitiesIInvoker in the Zebra.Sdk
 * assembly that routes the call into Java. The parameter order and types here must match each
 * signature exactly, because the binding finds the Java method by name and signature together.
 */
using System;

using Android.Runtime;

namespace Com.Zebra.Sdk.Certificate.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.certificate.internal']/interface[@name='CertUtilitiesI']"
	[Register ("com/zebra/sdk/certificate/internal/CertUtilitiesI", "", "Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker")]
	public partial interface ICertUtilitiesI : IJavaObject {
		/// <summary>
		/// Only the getter is registered, bound to the no-argument Java method that returns a
		/// java.security.KeyPair, so through this interface the key pair can be read but not set.
		/// </summary>
		global::Java.Security.KeyPair KeyPair { [Register ("getKeyPair", "()Ljava/security/KeyPair;", "GetGetKeyPairHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")] get; }

		/// <summary>
		/// The signature ([B)Ljava/lang/String; sends p0 across as a Java byte array and returns a
		/// Java String, which arrives as a .NET string.
		/// </summary>
		[Register ("convertDerCertToPemCert", "([B)Ljava/lang/String;", "GetConvertDerCertToPemCertHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")]
		string ConvertDerCertToPemCert (byte[] p0);

		/// <summary>
		/// Same shape as ConvertDerCertToPemCert: a byte array goes in and a string comes out, but
		/// the call reaches a different Java method.
		/// </summary>
		[Register ("convertDerKeyToPemKey", "([B)Ljava/lang/String;", "GetConvertDerKeyToPemKeyHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")]
		string ConvertDerKeyToPemKey (byte[] p0);

		/// <summary>
		/// Takes a single string and returns a Java Certificate array, which is marshalled to a
		/// .NET array.
		/// </summary>
		[Register ("createCertChain", "(Ljava/lang/String;)[Ljava/security/cert/Certificate;", "GetCreateCertChainHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")]
		global::Java.Security.Cert.Certificate[] CreateCertChain (string p0);

		/// <summary>
		/// Returns void, so any result must be observed on the Java side. The four arguments must
		/// follow the signature's order: a PrivateKey, a Certificate array, then two strings.
		/// </summary>
		[Register ("createP12File", "(Ljava/security/PrivateKey;[Ljava/security/cert/Certificate;Ljava/lang/String;Ljava/lang/String;)V", "GetCreateP12FileHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")]
		void CreateP12File (global::Java.Security.IPrivateKey p0, global::Java.Security.Cert.Certificate[] p1, string p2, string p3);

		/// <summary>
		/// The signature declares p1 as a java.io.OutputStream, so the .NET Stream passed here is
		/// adapted to one. Output is written to that stream, not returned.
		/// </summary>
		[Register ("getCaFromPkcs12Keystore", "(Ljava/lang/String;Ljava/io/OutputStream;Ljava/security/KeyStore;)V", "GetGetCaFromPkcs12KeystoreHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")]
		void GetCaFromPkcs12Keystore (string p0, global::System.IO.Stream p1, global::Java.Security.KeyStore p2);

		/// <summary>
		/// Takes one string and returns one Certificate, unlike CreateCertChain, which returns an
		/// array.
		/// </summary>
		[Register ("getCertificate", "(Ljava/lang/String;)Ljava/security/cert/Certificate;", "GetGetCertificateHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")]
		global::Java.Security.Cert.Certificate GetCertificate (string p0);

		/// <summary>
		/// The KeyStore comes second, after the string, and the result is a Certificate array.
		/// </summary>
		[Register ("getCertificateChain", "(Ljava/lang/String;Ljava/security/KeyStore;)[Ljava/security/cert/Certificate;", "GetGetCertificateChainHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")]
		global::Java.Security.Cert.Certificate[] GetCertificateChain (string p0, global::Java.Security.KeyStore p1);

		/// <summary>
		/// Has the same signature as GetCaFromPkcs12Keystore (String, OutputStream, KeyStore,
		/// returning void), so the two differ only in which Java method they reach.
		/// </summary>
		[Register ("getCertificateFromPkcs12Keystore", "(Ljava/lang/String;Ljava/io/OutputStream;Ljava/security/KeyStore;)V", "GetGetCertificateFromPkcs12KeystoreHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")]
		void GetCertificateFromPkcs12Keystore (string p0, global::System.IO.Stream p1, global::Java.Security.KeyStore p2);

		/// <summary>
		/// Takes two strings and a KeyStore. The java.security.PrivateKey result is exposed as the
		/// .NET interface IPrivateKey.
		/// </summary>
		[Register ("getPrivateKey", "(Ljava/lang/String;Ljava/lang/String;Ljava/security/KeyStore;)Ljava/security/PrivateKey;", "GetGetPrivateKeyHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")]
		global::Java.Security.IPrivateKey GetPrivateKey (string p0, string p1, global::Java.Security.KeyStore p2);

		/// <summary>
		/// Takes three strings before the stream, which is adapted to an OutputStream and written
		/// to, then the KeyStore.
		/// </summary>
		[Register ("getPrivateKeyFromPkcs12Keystore", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;Ljava/security/KeyStore;)V", "GetGetPrivateKeyFromPkcs12KeystoreHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")]
		void GetPrivateKeyFromPkcs12Keystore (string p0, string p1, string p2, global::System.IO.Stream p3, global::Java.Security.KeyStore p4);

		[Register ("save", "(Lcom/zebra/sdk/util/internal/CertificateInfo;Ljava/security/KeyPair;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSaveHandler:Com.Zebra.Sdk.Certificate.Internal.ICertUtilitiesIInvoker, Zebra.Sdk")]
		void Save (global::Zebra.Sdk.Util.Internal.CertificateInfo p0, global::Java.Security.KeyPair p1, string p2, string p3, string p4, int p5, string p6, string p7, string p8);
	}
}
