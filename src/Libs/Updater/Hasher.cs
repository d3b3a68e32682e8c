/*
 * Computes a file's digest with MD5, SHA-1 or SHA-512 and returns it as lowercase hexadecimal
 * text.
 */
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace School.Libs.Updater
{
    static class Hasher
    {
        internal static string HashFile(string filePath, HashType algo)
        {
            // Stays empty if algo matches none of the three cases, so any other HashType yields an
            // empty string rather than an error.
            string hashValue = string.Empty;

            // FileMode.Open throws if the file does not exist; the stream is closed once hashing
            // finishes.
            using (var stream = new FileStream(filePath, FileMode.Open))
            {
                switch (algo)
                {
                    case HashType.MD5:
                        hashValue = MakeHashString(MD5.Create().ComputeHash(stream));
                        break;
                    case HashType.SHA1:
                        hashValue = MakeHashString(SHA1.Create().ComputeHash(stream));
                        break;
                    case HashType.SHA512:
                        hashValue = MakeHashString(SHA512.Create().ComputeHash(stream));
                        break;
                }
            }

            return hashValue;
        }

        private static string MakeHashString(IEnumerable<byte> hash)
        {
            StringBuilder hashString = new StringBuilder();
            foreach (byte bt in hash)
                hashString.Append(bt.ToString("x2").ToLower());
            return hashString.ToString();
        }
    }
}
