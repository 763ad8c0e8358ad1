using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Mitevex.AutoSync.Helper
{
    public static class CertificateFactory
    {
        /// <summary>The certificate joined with its PEM private key (RSA or EC), so it can serve as a TLS client certificate.</summary>
        public static X509Certificate2 CreateCertificateWithPEMPrivateKey(X509Certificate2 certificate, byte[] pemPrivateKey)
        {
            var pem = Encoding.ASCII.GetString(pemPrivateKey);
            try
            {
                using (var rsa = RSA.Create())
                {
                    rsa.ImportFromPem(pem);
                    return certificate.CopyWithPrivateKey(rsa);
                }
            }
            catch (ArgumentException)
            {
                using (var ecdsa = ECDsa.Create())
                {
                    ecdsa.ImportFromPem(pem);
                    return certificate.CopyWithPrivateKey(ecdsa);
                }
            }
        }
    }
}
