/*
 * Encrypts a string to base64 text and decrypts base64 text back, using the key and IV strings
 * held in each method as ASCII bytes. ReportUrlGenerator uses EncryptString for report link query
 * values.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Security;

namespace Mitevex.Droid.Util
{
    public static class SymmetricEncryption
    {
        public static string EncryptString(string ClearText)
        {
            string Key = "<ENCRYPTION_KEY>";
            string IV = "<INIT_VECTOR_IV>";

            byte[] ByteEncryptString = System.Text.Encoding.UTF8.GetBytes(ClearText);
            SymmetricAlgorithm SA = Rijndael.Create();

            MemoryStream Ms = new System.IO.MemoryStream();
            // Key and IV are converted as ASCII bytes and passed to CreateEncryptor in the order
            // shown here; DecryptString passes them in the same order.
            byte[] bKey = System.Text.Encoding.ASCII.GetBytes(Key);
            byte[] bIV = System.Text.Encoding.ASCII.GetBytes(IV);

            CryptoStream Cs = new CryptoStream(Ms, SA.CreateEncryptor(bIV, bKey), CryptoStreamMode.Write);
            Cs.Write(ByteEncryptString, 0, ByteEncryptString.Length);
            // Closing the CryptoStream writes the final padded block, so Ms must only be read
            // after this.
            Cs.Close();

            //Returns it as a string.
            return System.Convert.ToBase64String(Ms.ToArray());
        }

        public static string DecryptString(string EncryptedText)
        {
            string Key = "<ENCRYPTION_KEY>";
            string IV = "<INIT_VECTOR_IV>";

            // Input that is not valid base64 throws here.
            byte[] ByteEncryptedString = System.Convert.FromBase64String(EncryptedText);
            MemoryStream Ms = new MemoryStream();

            SymmetricAlgorithm SA = SymmetricAlgorithm.Create();

            byte[] bKey = System.Text.Encoding.ASCII.GetBytes(Key);
            byte[] bIV = System.Text.Encoding.ASCII.GetBytes(IV);
            CryptoStream Cs = new CryptoStream(Ms, SA.CreateDecryptor(bIV, bKey), CryptoStreamMode.Write);
            Cs.Write(ByteEncryptedString, 0, ByteEncryptedString.Length);
            // Closing flushes and checks the final padded block before the UTF-8 text is read from
            // Ms.
            Cs.Close();

            return System.Text.Encoding.UTF8.GetString(Ms.ToArray());
        }
    }
}
