using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Sage.Obsidian.Client.Support
{
    /// <summary>
    /// Contains utility methods for handling the signing of documents.
    /// </summary>
    public static class XmlSignature
    {
        /// <summary>
        /// Verifies that the given document contains an XML signature coresponding to the specified certificate.
        /// </summary>
        /// <param name="document">An xml document.</param>
        /// <param name="certificate">A certificate.</param>
        /// <returns>True if the signature is valid, false otherwise.</returns>
        public static bool VerifySignature(XmlDocument document, X509Certificate2 certificate)
        {
            if(document == null)
                throw new ArgumentNullException("document");
            if(certificate == null)
                throw new ArgumentNullException("certificate");

            SignedXml signedXml = new SignedXml(document);
            // The lookup matches any element with this local name, whatever its namespace, so
            // another element named Signature also counts toward the limit.
            XmlNodeList nodeList = document.GetElementsByTagName(@"Signature");
            // Zero or several matches throw instead of returning false, so callers must handle
            // CryptographicException as well as a false result.
            if(nodeList.Count <= 0)
            {
                throw new CryptographicException("No Signature was found in the document.");
            }
            if(nodeList.Count >= 2)
            {
                throw new CryptographicException("More that one signature was found for the document.");
            }
            signedXml.LoadXml((XmlElement) nodeList[0]);

            // Passing true checks the signature value only; the certificate chain and expiry are
            // not validated here.
            return signedXml.CheckSignature(certificate, true);
        }
    }
}
