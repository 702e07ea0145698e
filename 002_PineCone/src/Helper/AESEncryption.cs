using System;
using System.Security.Cryptography;
using System.Text;

namespace PineCone.Helper
{
    /// <summary>
    /// Encrypts ids, passwords, e-mails and answers for the server: AES-256-CBC with PKCS7 padding
    /// over the UTF-8 text, key and IV Constants.AesKeyBase64 / Constants.AesIvBase64. Null gives
    /// null.
    /// </summary>
    public static class AESEncryption
    {
        public static string EncryptToBase64String(string plainText)
        {
            if (plainText == null)
            {
                return null;
            }

            using (var aes = Aes.Create())
            {
                aes.Key = Convert.FromBase64String(Constants.AesKeyBase64);
                aes.IV = Convert.FromBase64String(Constants.AesIvBase64);
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                using (var encryptor = aes.CreateEncryptor())
                {
                    var plainBytes = Encoding.UTF8.GetBytes(plainText);
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length));
                }
            }
        }
    }
}
