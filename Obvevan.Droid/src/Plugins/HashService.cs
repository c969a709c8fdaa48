/*
 * Produces and checks salted hashes stored as Base64. ComputeHash hashes the UTF-8 text followed
 * by the salt, then appends the same salt after the digest. VerifyHash takes the salt back off the
 * end of a stored value, using the digest size of the named algorithm, and recomputes. Both
 * methods pick the algorithm by the same case-insensitive names, and any other name, null
 * included, falls to MD5, so their two tables must stay in step.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Obvevan.Interfaces;

namespace Obvevan.Droid.Plugins
{

    public class HashService : IHashService
    {
        /// <summary>
        /// Returns false when the decoded value is shorter than one digest; otherwise the
        /// recomputed Base64 string must equal hashValue exactly, salt included. Invalid Base64
        /// throws FormatException before any of this.
        /// </summary>
        public bool VerifyHash(string plainText, string hashAlgorithm, string hashValue)
        {
            byte[] hashWithSaltBytes = Convert.FromBase64String(hashValue);

            if (hashAlgorithm == null) hashAlgorithm = String.Empty;
            int hashSizeInBits;
            switch (hashAlgorithm.ToUpper())
            {
                case "SHA1":
                    hashSizeInBits = 160;
                    break;

                case "SHA256":
                    hashSizeInBits = 256;
                    break;

                case "SHA384":
                    hashSizeInBits = 384;
                    break;

                case "SHA512":
                    hashSizeInBits = 512;
                    break;

                default:
                    hashSizeInBits = 128;
                    break;
            }

            // Example: SHA256 gives 32 bytes, so a 38-byte decoded value leaves a 6-byte salt;
            // exactly 32 bytes leaves an empty salt, which is still not null, so ComputeHash draws
            // no new one.
            int hashSizeInBytes = (hashSizeInBits / 8);

            // Make sure that the specified hash value is long enough.
            if (hashWithSaltBytes.Length < hashSizeInBytes)
                return false;

            // Allocate array to hold original salt bytes retrieved from hash.
            byte[] saltBytes = new byte[hashWithSaltBytes.Length - hashSizeInBytes];

            // Copy salt from the end of the hash to the new array.
            for (int i = 0; i < saltBytes.Length; i++)
                saltBytes[i] = hashWithSaltBytes[hashSizeInBytes + i];

            // Compute a new hash string.
            var expectedHashString = ComputeHash(plainText, hashAlgorithm, saltBytes);
            // If the computed hash matches the specified hash,
            // the plain text value must be correct.
            return (hashValue == expectedHashString);
        }

        public string ComputeHash(string plainText, string hashAlgorithm, byte[] saltBytes)
        {
            // A null salt is replaced by a new one: Random picks a length of 4 to 7, as the upper
            // bound of Next is exclusive, and the crypto RNG fills it with non-zero bytes.
            if (saltBytes == null)
            {
                int minSaltSize = 4;
                int maxSaltSize = 8;
                saltBytes = new byte[new Random().Next(minSaltSize, maxSaltSize)];

                var rng = new RNGCryptoServiceProvider();
                rng.GetNonZeroBytes(saltBytes);
            }
            
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            byte[] plainTextWithSaltBytes = new byte[plainTextBytes.Length + saltBytes.Length];

            for (int i = 0; i < plainTextBytes.Length; i++)
                plainTextWithSaltBytes[i] = plainTextBytes[i];

            for (int i = 0; i < saltBytes.Length; i++)
                plainTextWithSaltBytes[plainTextBytes.Length + i] = saltBytes[i];

            if (hashAlgorithm == null)
                hashAlgorithm = String.Empty;

            HashAlgorithm hashAlgo;
            switch (hashAlgorithm.ToUpper())
            {
                case "SHA1":
                    hashAlgo = new SHA1Managed();
                    break;
                case "SHA256":
                    hashAlgo = new SHA256Managed();
                    break;
                case "SHA384":
                    hashAlgo = new SHA384Managed();
                    break;
                case "SHA512":
                    hashAlgo = new SHA512Managed();
                    break;
                default:
                    hashAlgo = new MD5CryptoServiceProvider();
                    break;
            }

            byte[] hashBytes = hashAlgo.ComputeHash(plainTextWithSaltBytes);
            // Example: a 20-byte SHA1 digest plus a 5-byte salt gives 25 bytes, which Base64
            // encodes as 36 characters.
            byte[] hashWithSaltBytes = new byte[hashBytes.Length + saltBytes.Length];

            for (int i = 0; i < hashBytes.Length; i++)
                hashWithSaltBytes[i] = hashBytes[i];

            for (int i = 0; i < saltBytes.Length; i++)
                hashWithSaltBytes[hashBytes.Length + i] = saltBytes[i];

            string hashValue = Convert.ToBase64String(hashWithSaltBytes);

            return hashValue;
        }
    }
}
