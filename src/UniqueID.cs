using System;
using System.Text;
using System.Security.Cryptography;

namespace TileMaker
{
    /// <summary>
    /// This static class will return a 32 bit MD5 hash, nonsecured version, not cryptographic grade.
    /// </summary>
    public static class UniqueID
    {
        /// <summary>
        /// Returns a lowercase 32 bit MD5 hash.
        /// </summary>
        /// <param name="seed">Any integer number.</param>
        /// <returns>8 characters long lowercase hexadecimal string.</returns>
        public static string GetNewID(int seed)
        {
            // Create random number - use seed parameter
            Random RandomNumber = new Random(seed);

            // MD5 Hasher
            MD5 hasher = MD5.Create();

            // Encode that random number as ascii
            byte[] dataBase = Encoding.ASCII.GetBytes(RandomNumber.Next().ToString());

            // Compute MD5 hash
            byte[] dataHash = hasher.ComputeHash(dataBase);
            hasher.Dispose();

            // String builder to construct the new string as whole
            StringBuilder builder = new StringBuilder();

            // Create hexadecimal string
            for (int i = 0; i < dataHash.Length; i++)
            {
                // Two lowercase hex digits per byte; the 16 MD5 bytes give a 32-character string.
                builder.Append(dataHash[i].ToString("x2"));
            }

            // Crop some junk
            int stringFirst = RandomNumber.Next(dataHash.Length - 8);

            // Return hash
            return builder.ToString().Substring(stringFirst, 8);
        }

        /// <summary>
        /// Returns a lowercase 32 bit MD5 hash.
        /// </summary>
        /// <returns>8 characters long lowercase hexadecimal string.</returns>
        public static string GetNewID()
        {
            // A time-seeded Random supplies the seed, so IDs differ across calls only as far as
            // that seed does.
            return GetNewID(new Random().Next());
        }
    }
}
