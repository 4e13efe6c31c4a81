/*
 * Tests the schema XML serializer and the XML signature check. Serializing must put the root
 * element in SchemaConstants.SchemaNamespace as the default namespace, with no prefix, and the
 * output must read back. A signed document must verify against a public-only copy of the signer's
 * certificate and fail once its content changes.
 */
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Sage.Obsidian.Client.Support;
using Sage.Obsidian.Shared.Schema;
using Xunit;

namespace Tests
{
    public class SchemaTests
    {
        [Fact]
        public void SerializerWritesAndReadsInTheSchemaNamespace()
        {
            SSOSchemaXmlSerializer<AuthenticationToken> serializer = new SSOSchemaXmlSerializer<AuthenticationToken>();
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, new AuthenticationToken { EmailAddress = "ann@example.test" });

            XmlDocument document = new XmlDocument();
            document.LoadXml(writer.ToString());
            Assert.Equal(SchemaConstants.SchemaNamespace, document.DocumentElement.NamespaceURI);
            Assert.Equal("", document.DocumentElement.Prefix);
            Assert.Equal("ann@example.test", serializer.Deserialize(new StringReader(writer.ToString())).EmailAddress);
        }

        [Fact]
        public void VerifySignatureAcceptsTheSignedDocumentAndRefusesAChangedOne()
        {
            X509Certificate2 certificate = TestCertificates.Create("CN=signer");
            XmlDocument document = new XmlDocument();
            document.LoadXml("<AuthenticationToken xmlns=\"http://sso.sage.com\"><EmailAddress>ann@example.test</EmailAddress></AuthenticationToken>");
            TestCertificates.Sign(document, certificate);

            // Exporting as Cert drops the private key, so the check succeeds with the public key
            // alone.
            Assert.True(XmlSignature.VerifySignature(document, new X509Certificate2(certificate.Export(X509ContentType.Cert))));
            // FirstChild is still the email element, because Sign appends the signature as the
            // last child; changing its text breaks the enveloped signature's digest.
            document.DocumentElement.FirstChild.InnerText = "bob@example.test";
            Assert.False(XmlSignature.VerifySignature(document, certificate));
        }
    }
}
