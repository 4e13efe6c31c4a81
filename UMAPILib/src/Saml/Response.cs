/*
 * A SAML 2.0 response from an identity provider: loaded from its base64 form, its XML signature is
 * checked against the provider's certificate, and the assertion gives its expiry, audience, NameID,
 * e-mail address and issuer.
 */
using System;
using System.Globalization;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Saml
{
    /// <summary>
    /// Call the constructor, then LoadXml or LoadXmlFromBase64, before any other method: every
    /// query reads xmlDoc and xmlNameSpaceManager, which stay null until a document is loaded, so
    /// an earlier call throws NullReferenceException. Loading again replaces both.
    /// </summary>
    public class Response
    {
        /// <summary>
        /// Attribute Name that GetEmail accepts, together with the short name 'mail'.
        /// </summary>
        private const string EmailClaim = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/emailaddress";

        private XmlDocument xmlDoc;
        private XmlNamespaceManager xmlNameSpaceManager;
        private Certificate certificate;

        public Response(string certificateStr)
        {
            RSAPKCS1SHA256SignatureDescription.Init();
            certificate = new Certificate();
            certificate.LoadCertificate(certificateStr);
        }

        public void LoadXml(string xml)
        {
            // PreserveWhitespace keeps the text exactly as it was signed, because dropping
            // whitespace nodes would change the canonical form and make CheckSignature fail. A
            // null XmlResolver stops the parser from fetching external DTDs or entities.
            xmlDoc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            xmlDoc.LoadXml(xml);
            xmlNameSpaceManager = new XmlNamespaceManager(xmlDoc.NameTable);
            // Every XPath expression in this class uses these three prefixes. A query with an
            // unregistered prefix throws XPathException.
            xmlNameSpaceManager.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            xmlNameSpaceManager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
            xmlNameSpaceManager.AddNamespace("samlp", "urn:oasis:names:tc:SAML:2.0:protocol");
        }

        public void LoadXmlFromBase64(string response)
        {
            // Malformed base64 throws FormatException before any XML parsing starts.
            LoadXml(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(response)));
        }

        /// <summary>
        /// True when the response holds exactly one signature and it is the certificate's.
        /// </summary>
        public bool IsValid()
        {
            XmlNodeList nodeList = xmlDoc.SelectNodes("//ds:Signature", xmlNameSpaceManager);
            // Zero signatures fail, and so do two or more, so the check never has to choose which
            // element covers the assertion.
            if (nodeList.Count != 1)
                return false;
            SignedXml signedXml = new SignedXml(xmlDoc);
            signedXml.LoadXml((XmlElement)nodeList[0]);
            // With verifySignatureOnly set to true, only the signature value and its references
            // are checked against the certificate's key. The certificate's own chain and validity
            // period are not checked.
            return signedXml.CheckSignature(certificate.cert, true);
        }

        /// <summary>
        /// True when a NotOnOrAfter time of the assertion (subject confirmation or conditions) has passed.
        /// </summary>
        public bool IsExpired()
        {
            // The union returns every NotOnOrAfter from both places. The first one the current UTC
            // time has reached or passed makes the result true, and a response with none of these
            // attributes never counts as expired.
            foreach (XmlNode node in xmlDoc.SelectNodes("//saml:Assertion/saml:Subject/saml:SubjectConfirmation/saml:SubjectConfirmationData/@NotOnOrAfter"
                + " | //saml:Assertion/saml:Conditions/@NotOnOrAfter", xmlNameSpaceManager))
                if (DateTime.UtcNow >= DateTime.Parse(node.Value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal))
                    return true;
            return false;
        }

        public string GetNameID()
        {
            return Value("//saml:Assertion/saml:Subject/saml:NameID");
        }

        public string GetEmail()
        {
            return Value("//saml:Assertion/saml:AttributeStatement/saml:Attribute[@Name='" + EmailClaim + "' or @Name='mail']/saml:AttributeValue");
        }

        public string GetIssuer()
        {
            // The assertion's issuer wins. The top-level samlp:Response issuer is used only when
            // the assertion has none, and null comes back when neither exists.
            return Value("//saml:Assertion/saml:Issuer") ?? Value("/samlp:Response/saml:Issuer");
        }

        public bool IsAudienceOk(string audience)
        {
            // Each Audience text is trimmed and compared case-sensitively with the argument. One
            // match is enough, and a response without AudienceRestriction returns false.
            foreach (XmlNode node in xmlDoc.SelectNodes("//saml:Assertion/saml:Conditions/saml:AudienceRestriction/saml:Audience", xmlNameSpaceManager))
                if (String.Compare(node.InnerText.Trim(), audience) == 0)
                    return true;
            return false;
        }

        private string Value(string xpath)
        {
            XmlNode node = xmlDoc.SelectSingleNode(xpath, xmlNameSpaceManager);
            // Only the first matching node in document order is used, and its text is trimmed. A
            // missing node gives null, not an empty string.
            return node == null ? null : node.InnerText.Trim();
        }
    }
}
