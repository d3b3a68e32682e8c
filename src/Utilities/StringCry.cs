/*
 * Encrypts and decrypts strings with AES-256 in CBC mode and returns Base64 text. The salt string
 * is hashed with SHA-256 and passed as the PBKDF2 password, with a fixed byte array as its salt
 * and 1000 iterations. The first 32 derived bytes become the key and the next 16 the IV, so the
 * same salt always gives the same key and IV. EncryptString and DecryptString add and strip an
 * eight-byte random prefix, while Encrypt and Decrypt do not; each pair reverses only its own
 * output.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace School.Utilities
{
    public static class StringCry
    {
        public static string Encrypt(string input, string salt)
        {
            byte[] encryptedBytes;

            byte[] bytesToBeEncrypted = Encoding.UTF8.GetBytes(input);
            
            byte[] saltBytes = Encoding.UTF8.GetBytes(salt);
            // SHA-256 turns a salt of any length into 32 bytes before key derivation.
            saltBytes = SHA256.Create().ComputeHash(saltBytes); //hash salt

            encryptedBytes = AES_Encrypt(bytesToBeEncrypted, saltBytes);

            string msg = Convert.ToBase64String(encryptedBytes);
            return msg;
        }

        public static string Decrypt(string input, string salt)
        {
            byte[] decryptedBytes;

            // The input must be Base64 produced by Encrypt with the same salt.
            byte[] bytesToBeDecrypted = Convert.FromBase64String(input);

            byte[] saltBytes = Encoding.UTF8.GetBytes(salt);
            saltBytes = SHA256.Create().ComputeHash(saltBytes); //hash salt

            decryptedBytes = AES_Decrypt(bytesToBeDecrypted, saltBytes);

            string msg = Encoding.UTF8.GetString(decryptedBytes);
            return msg;
        }

        public static string EncryptString(string text, string salt)
        {
            var saltBytes = Encoding.UTF8.GetBytes(salt);
            saltBytes = SHA256.Create().ComputeHash(saltBytes);

            byte[] textBytes = Encoding.UTF8.GetBytes(text); //get text as bytes

            // The random prefix makes repeated encryptions of the same text differ.
            byte[] randomBytesToAppend = GetRandomBytes();

            byte[] bytesToBeEncrypted = new byte[randomBytesToAppend.Length + textBytes.Length];

            for (int i = 0; i < randomBytesToAppend.Length; i++)
                bytesToBeEncrypted[i] = randomBytesToAppend[i];

            // Text bytes follow the prefix, e.g. "hi" gives 8 random bytes plus 2 text bytes, 10
            // in all, which pad to one 16-byte AES block.
            for (int i = 0; i < textBytes.Length; i++)
                bytesToBeEncrypted[i + randomBytesToAppend.Length] = textBytes[i];

            bytesToBeEncrypted = AES_Encrypt(bytesToBeEncrypted, saltBytes);

            string result = Convert.ToBase64String(bytesToBeEncrypted);
            return result;
        }

        public static string DecryptString(string text, string salt)
        {
            var saltBytes = Encoding.UTF8.GetBytes(salt);
            saltBytes = SHA256.Create().ComputeHash(saltBytes);

            byte[] textBytes = Convert.FromBase64String(text);

            byte[] bytesToBeDecrypted = AES_Decrypt(textBytes, saltBytes);

            int saltLength = GetSaltLength();

            // Drops as many leading bytes as EncryptString added. Output from Encrypt, which has
            // no prefix, would lose its first eight bytes, and a decrypted result shorter than
            // eight bytes gives a negative array size.
            var resultBytes = new byte[bytesToBeDecrypted.Length - saltLength];

            for (int i = 0; i < resultBytes.Length; i++)
                resultBytes[i] = bytesToBeDecrypted[i + saltLength]; //remove salt from decrypted string

            string result = Encoding.UTF8.GetString(resultBytes);
            return result;
        }

        private static byte[] GetRandomBytes()
        {
            int length = GetSaltLength();
            byte[] ba = new byte[length];
            // The prefix is filled from a cryptographic random number generator.
            RNGCryptoServiceProvider.Create().GetBytes(ba);
            return ba;
        }

        private static int GetSaltLength()
        {
            // Single source for the prefix length, used by both GetRandomBytes and DecryptString
            // so that the two stay in step.
            return 8;
        }

        private static byte[] AES_Encrypt(byte[] bytesToBeEncrypted, byte[] saltBytes)
        {
            byte[] encryptedBytes;

            var passwordBytes = new byte[] { 1, 2, 3, 4 ,5 ,6 ,7, 8}; 

            using (MemoryStream ms = new MemoryStream())
            {
                using (RijndaelManaged AES = new RijndaelManaged())
                {
                    AES.KeySize = 256;
                    AES.BlockSize = 128;

                    // AES_Decrypt derives from exactly the same inputs, which is what lets it
                    // rebuild the key and IV used here.
                    var key = new Rfc2898DeriveBytes(saltBytes, passwordBytes, 1000); //hash salt and password with 1000 iterations

                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    // Key and IV come from one derivation stream in this order: the IV is the 16
                    // bytes after the 32 key bytes, so swapping the two calls would change both.
                    AES.IV = key.GetBytes(AES.BlockSize / 8);

                    AES.Mode = CipherMode.CBC;

                    using (var cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
                        // Closing the CryptoStream writes the final padded block before ms is
                        // read.
                        cs.Close();
                    }
                    encryptedBytes = ms.ToArray();
                }
            }

            return encryptedBytes;
        }

        private static byte[] AES_Decrypt(byte[] bytesToBeDecrypted, byte[] saltBytes)
        {
            byte[] decryptedBytes;

            var passwordBytes = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8}; 

            using (MemoryStream ms = new MemoryStream())
            {
                using (RijndaelManaged AES = new RijndaelManaged())
                {
                    AES.KeySize = 256;
                    AES.BlockSize = 128;

                    var key = new Rfc2898DeriveBytes(saltBytes, passwordBytes, 1000); //hash salt and password with 1000 iterations

                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    AES.IV = key.GetBytes(AES.BlockSize / 8);

                    AES.Mode = CipherMode.CBC;

                    // Closing this stream removes the padding, and it throws if the padding is
                    // invalid, as happens with the wrong key.
                    using (var cs = new CryptoStream(ms, AES.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
                        cs.Close();
                    }
                    decryptedBytes = ms.ToArray();
                }
            }

            return decryptedBytes;
        }
    }
}
