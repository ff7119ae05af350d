/*
 * Computes a digest of a whole file's bytes with the chosen algorithm and returns it as lower-case
 * hex, two characters per byte.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Splitter {
    /// <summary>
    /// Hashes of a file's content as lower-case hex strings.
    /// </summary>
    public class ClassHash {
        public enum HASH_TYPE {
            HTP_MD5,
            HTP_SHA1,
            HTP_SHA2_256,
            HTP_SHA2_384,
            HTP_SHA2_512
        }

        public string GetHashStringFromFile(string sFileName, HASH_TYPE tHashType) {
            HashAlgorithm tAlgorithm;
            switch (tHashType) {
                case HASH_TYPE.HTP_MD5: tAlgorithm = MD5.Create(); break;
                case HASH_TYPE.HTP_SHA1: tAlgorithm = SHA1.Create(); break;
                case HASH_TYPE.HTP_SHA2_256: tAlgorithm = SHA256.Create(); break;
                case HASH_TYPE.HTP_SHA2_384: tAlgorithm = SHA384.Create(); break;
                // Any value outside the first four, including an undefined number cast to the
                // enum, falls to SHA-512.
                default: tAlgorithm = SHA512.Create(); break;
            }
            StringBuilder sHash = new StringBuilder();
            using (tAlgorithm)
            using (FileStream tStream = File.OpenRead(sFileName)) {
                foreach (byte b in tAlgorithm.ComputeHash(tStream)) {
                    // "x2" pads each byte to two digits, so 0x0A becomes "0a" and a 16-byte MD5
                    // digest gives 32 characters.
                    sHash.Append(b.ToString("x2"));
                }
            }
            return sHash.ToString();
        }
    }
}
