/*
 * Loads one X.509 certificate into the public field, from raw bytes or from a string with one byte
 * per character, and replaces any certificate loaded before.
 */
using System.Security.Cryptography.X509Certificates;

namespace Saml
{
    public class Certificate
    {
        public X509Certificate2 cert;

        public void LoadCertificate(string certificate)
        {
            LoadCertificate(StringToByteArray(certificate));
        }

        public void LoadCertificate(byte[] certificate)
        {
            cert = new X509Certificate2(certificate);
        }

        private byte[] StringToByteArray(string st)
        {
            byte[] bytes = new byte[st.Length];  // ANSI = 1 Byte = 8 bit
            for (int i = 0; i < st.Length; i++)
            {
                // The cast keeps only the low eight bits of each character, so 'A' (65) becomes
                // byte 65.
                bytes[i] = (byte)st[i];
            }

            return bytes;
        }
    }
}
