/*
 * Encrypts strings with AES under a key kept in the class and returns them as Base64 text, and
 * reverses that path to decrypt. The public methods pass the stored key to private overloads,
 * which turn the key into bytes with UTF-8 and use a newly allocated 16-byte IV. The same input
 * and key therefore give the same output on every call. Any decryption failure shows a message box
 * and returns null instead of throwing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace AlteTia.Helpers
{
    public class CryptoHelper
    {
        /// <summary>
        /// The UTF-8 byte length of this string sets the AES key size, so it must encode to 16, 24
        /// or 32 bytes; any other length makes the aes.Key assignment throw.
        /// </summary>
        static readonly string AES_KEY = "PLACEHOLDER_AES_KEY_32_CHARS_XXX";

        public static string EncryptString(string strToEncrypt)
        {
            return EncryptString(AES_KEY, strToEncrypt);
        }

        public static string DecryptString(string strToDecrypt)
        {
            return DecryptString(AES_KEY, strToDecrypt);
        }

        static string EncryptString(string key, string plainText)
        {
            byte[] iv = new byte[16];
            byte[] array;

            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                // The IV array is never written to, so DecryptString must build an identical array
                // for a round trip to succeed.
                aes.IV = iv;

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter streamWriter = new StreamWriter((Stream)cryptoStream))
                        {
                            streamWriter.Write(plainText);
                        }

                        // The array is read only after the StreamWriter is disposed, because that
                        // closes the CryptoStream and writes the final padded block; reading
                        // earlier would lose it.
                        array = memoryStream.ToArray();
                    }
                }
            }

            // Example: "hello" is 5 UTF-8 bytes, which pad to one 16-byte block and become 24
            // Base64 characters.
            return Convert.ToBase64String(array);
        }

        static string DecryptString(string key, string cipherText)
        {
            try
            {
                // Malformed Base64 throws here and goes to the catch.
                byte[] buffer = Convert.FromBase64String(cipherText);
                byte[] iv = new byte[16];

                using (Aes aes = Aes.Create())
                {
                    aes.Key = Encoding.UTF8.GetBytes(key);
                    aes.IV = iv;

                    ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                    using (MemoryStream memoryStream = new MemoryStream(buffer))
                    {
                        using (CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, decryptor, CryptoStreamMode.Read))
                        {
                            using (StreamReader streamReader = new StreamReader((Stream)cryptoStream))
                            {
                                // A wrong key or corrupted data usually fails when the padding is
                                // removed, which also goes to the catch.
                                return streamReader.ReadToEnd();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Callers get null here, and License.LicenseKey passes that null on to its own
                // callers.
                MessageBox.Show(Properties.Resources.Settings_KeyVerificationError);
                return null;
            }
        }
    }
}
