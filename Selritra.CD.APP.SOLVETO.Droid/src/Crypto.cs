using System.Security.Cryptography;
using System.Text;
using Selritra.CD.APP.SOLVETO;
using Selritra.CD.APP.SOLVETO.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(Crypto))]
namespace Selritra.CD.APP.SOLVETO.Droid
{
    public class Crypto : ICrypto
    {
        // Note: The Android RSA implementation will only encrypt content up to the size of the RSA key.
        // To encrypt content larger than a single RSA hash, we'd have to chunk the string, encrypt that 
        // block, which might not give us a string that properly exists when decrypted on the WebService side.
        const int KEY_SIZE = 2048;  // The key size must match on both the client and the server or it won't decrypt.

        /// <summary>
        /// Encrypt the specified clear text with the RSA algorithm, using the specified RSA public key
        /// </summary>
        /// <param name="szClearText">The clear text to encrypt, as ASCII</param>
        /// <param name="szPublicKeyXML">The actual RSA Public Key as XML that matches the private key we want to encrypt against</param>
        /// <returns>The encrypted result as BASE64 since it contains unacceptable-to-HTTP bytes</returns>
        public string Encrypt(string szClearText, string szPublicKeyXML)
        {
            // Characters outside ASCII become '?', so the server sees different text for them.
            byte[] clearBytes = Encoding.ASCII.GetBytes(szClearText);
            byte[] encryptedBytes;

            RSACryptoServiceProvider rsa = null;

            try
            {
                // The key size given here is replaced by the imported public key; the cleartext
                // limit follows that key. With 2048 bits and OAEP-SHA1 it is 256 - 42 = 214 bytes.
                rsa = new RSACryptoServiceProvider(KEY_SIZE);
                rsa.PersistKeyInCsp = false;
                rsa.FromXmlString(szPublicKeyXML);  // Import the Public Key
                encryptedBytes = rsa.Encrypt(clearBytes, true);  // true = use OAEP padding
            }
            finally
            {
                // Runs even when FromXmlString or Encrypt throws, so the provider is cleared
                // before the exception leaves.
                if (rsa != null)
                {
                    rsa.Clear();
                    rsa = null;
                }
            }

            return System.Convert.ToBase64String(encryptedBytes);
        }
    }
}
