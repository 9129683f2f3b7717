/*
 * Encrypts text to Base64 TripleDES ciphertext and decrypts it back, using a key derived by MD5
 * from one fixed string. Both methods build the same key and ECB mode, so text only round-trips
 * between them. Any exception makes a method return an empty string.
 */
using System;
using System.Text;
using System.Security.Cryptography;
namespace KaraokeToolbox
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [Microsoft.VisualBasic.ComClass(Cryptography.ClassId, Cryptography.InterfaceId, Cryptography.EventsId)]
    [System.Runtime.InteropServices.Guid(ClassId)]
    public class Cryptography
    {
        /// <summary>
        /// These GUIDs fix the COM class, interface and events identities named in the attributes
        /// above.
        /// </summary>
        public const string ClassId = "98349785-8BE2-4604-848D-F5B103D61715";
        public const string InterfaceId = "36613EE9-125F-493d-9968-771E18C2226A";
        public const string EventsId = "A036F02F-F87E-4548-A536-7DD7EA8E62B5";
        #region "  TripleDES  "
        /// <summary>
        /// Both methods hash this string, so ciphertext decrypts only while the string stays the
        /// same.
        /// </summary>
        private const string key = "YOUR_ENCRYPTION_KEY";
        public string encryptTripleDES(string value)
        {
            try
            {
                //hash the key
                TripleDESCryptoServiceProvider TDESProvider = new TripleDESCryptoServiceProvider();
                ICryptoTransform ICTransform;
                MD5CryptoServiceProvider MD5Provider = new MD5CryptoServiceProvider();
                // MD5 yields 16 bytes, a key length TripleDES accepts.
                TDESProvider.Key = MD5Provider.ComputeHash(Encoding.ASCII.GetBytes(key));
                TDESProvider.Mode = CipherMode.ECB;
                ICTransform = TDESProvider.CreateEncryptor();
                byte[] convBuff;
                convBuff = Encoding.UTF8.GetBytes(value);
                // Under the default padding, a 5-byte input fills one 8-byte block, which Base64
                // writes as 12 characters.
                return Convert.ToBase64String(ICTransform.TransformFinalBlock(convBuff, 0, convBuff.Length));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        public string decryptTripleDES(string value)
        {
            // hash key    
            try
            {
                //hash the key
                TripleDESCryptoServiceProvider TDESProvider = new TripleDESCryptoServiceProvider();
                ICryptoTransform ICTransform;
                MD5CryptoServiceProvider MD5Provider = new MD5CryptoServiceProvider();
                TDESProvider.Key = MD5Provider.ComputeHash(Encoding.ASCII.GetBytes(key));
                TDESProvider.Mode = CipherMode.ECB;
                ICTransform = TDESProvider.CreateDecryptor();
                byte[] tmpBuff;
                tmpBuff = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(ICTransform.TransformFinalBlock(tmpBuff, 0, tmpBuff.Length));
            }
            catch (Exception)
            {
                // An empty result can mean bad Base64, a wrong key, or a real empty plaintext.
                return string.Empty;
            }
        }
        #endregion
    }
}
