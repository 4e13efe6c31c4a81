using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Mono.Security.X509;

namespace Tests
{
    /// <summary>Self-signed certificates made for the tests (with Mono.Security), and XML signed with them.</summary>
    public static class TestCertificates
    {
        /// <summary>A self-signed certificate and its private key, as a PKCS#12 file's bytes under the password.</summary>
        public static byte[] CreatePfx(string subject, string password)
        {
            // under Mono, about one key in a hundred (a part of it with a leading zero byte) loads without its private key: make another
            byte[] bytes;
            do bytes = TryCreatePfx(subject, password);
            while (!new X509Certificate2(bytes, password).HasPrivateKey);
            return bytes;
        }

        private static byte[] TryCreatePfx(string subject, string password)
        {
            RSA key = new RSACryptoServiceProvider(2048);
            X509CertificateBuilder builder = new X509CertificateBuilder(3)
            {
                SerialNumber = Guid.NewGuid().ToByteArray(),
                IssuerName = subject,
                SubjectName = subject,
                NotBefore = DateTime.UtcNow.AddDays(-1),
                NotAfter = DateTime.UtcNow.AddDays(1),
                SubjectPublicKey = key,
                Hash = "SHA256"
            };
            PKCS12 pfx = new PKCS12 { Password = password };
            pfx.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(key)));
            pfx.AddPkcs8ShroudedKeyBag(key);
            return pfx.GetBytes();
        }

        public static X509Certificate2 Create(string subject)
        {
            return new X509Certificate2(CreatePfx(subject, "pfx"), "pfx");
        }

        /// <summary>Adds an enveloped XML signature of the whole document made with the certificate's key.</summary>
        public static void Sign(XmlDocument document, X509Certificate2 certificate)
        {
            SignedXml signed = new SignedXml(document) { SigningKey = certificate.PrivateKey };
            Reference reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            signed.ComputeSignature();
            document.DocumentElement.AppendChild(document.ImportNode(signed.GetXml(), true));
            // under Mono, finalizing a certificate no longer referenced clears its key, even while the key is in use
            GC.KeepAlive(certificate);
        }
    }
}
