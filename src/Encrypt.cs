/*
 * Encrypts and decrypts whole files with a password. Keys come from PBKDF2 over a random per-file
 * salt, the data is AES-encrypted, and an HMAC-SHA256 tag over everything before it is appended.
 * DecryptFile checks that tag before decrypting, so a wrong password or an altered file throws
 * CryptographicException instead of producing output. Both methods depend on DeriveKeys giving the
 * same two keys for the same password and salt, and on a fixed layout of salt, IV, ciphertext and
 * tag.
 */
using System.IO;
using System.Security.Cryptography;

namespace WebBrowser
{
    //-----------------------------------------------------------
    // 設定ファイルの暗号化・復号化
    // ファイル形式: salt(16) + IV(16) + AES-256-CBC 暗号文 + HMAC-SHA256(32)
    //-----------------------------------------------------------
    public class Encrypt
    {
        private const int SaltSize = 16;
        private const int MacSize = 32;

        // path を暗号化して path + ".enc" に書き出す
        public static void EncryptFile(string path, string password)
        {
            byte[] plain = File.ReadAllBytes(path);
            byte[] salt = new byte[SaltSize];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                // A fresh salt for each file makes the same text and password give different keys
                // and output every time.
                rng.GetBytes(salt);
            }

            byte[] encKey, macKey;
            DeriveKeys(password, salt, out encKey, out macKey);

            using (Aes aes = Aes.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                aes.Key = encKey;
                // A random IV is generated and stored in the header, because decryption needs the
                // same IV.
                aes.GenerateIV();
                ms.Write(salt, 0, salt.Length);
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    // Aes.Create defaults to CBC with PKCS7 padding, so even empty input yields
                    // one 16-byte block.
                    byte[] cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
                    ms.Write(cipher, 0, cipher.Length);
                }
                // The body is salt, IV and ciphertext, so the tag also covers the header and any
                // change to the salt or IV is caught.
                byte[] body = ms.ToArray();
                using (HMACSHA256 hmac = new HMACSHA256(macKey))
                {
                    byte[] mac = hmac.ComputeHash(body);
                    ms.Write(mac, 0, mac.Length);
                }
                // ToArray is called again here so the output also includes the tag appended just
                // above.
                File.WriteAllBytes(path + ".enc", ms.ToArray());
            }
        }

        // encPath (xxx.enc) を復号化して xxx に書き出す
        // パスワードが違う、またはファイルが壊れている場合は CryptographicException
        public static void DecryptFile(string encPath, string password)
        {
            byte[] data = File.ReadAllBytes(encPath);
            // The minimum valid size is 16 salt + 16 IV + 16 for one padded block + 32 tag = 80
            // bytes.
            if (data.Length < SaltSize + 16 + 16 + MacSize)
            {
                throw new CryptographicException("暗号化ファイルが壊れています。");
            }
            byte[] salt = new byte[SaltSize];
            System.Array.Copy(data, 0, salt, 0, SaltSize);

            byte[] encKey, macKey;
            DeriveKeys(password, salt, out encKey, out macKey);

            int bodyLength = data.Length - MacSize;
            using (HMACSHA256 hmac = new HMACSHA256(macKey))
            {
                byte[] mac = hmac.ComputeHash(data, 0, bodyLength);
                int diff = 0;
                // All 32 bytes are compared, with no early exit, and the differences are ORed into
                // diff.
                for (int i = 0; i < MacSize; i++)
                {
                    diff |= mac[i] ^ data[bodyLength + i];
                }
                // The tag is checked before any decryption, so a wrong password fails here rather
                // than in the padding check or with garbled text.
                if (diff != 0)
                {
                    throw new CryptographicException("パスワードが違うか、ファイルが壊れています。");
                }
            }

            using (Aes aes = Aes.Create())
            {
                byte[] iv = new byte[16];
                System.Array.Copy(data, SaltSize, iv, 0, 16);
                aes.Key = encKey;
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    // Ciphertext starts after the 32-byte header and ends where the tag begins.
                    int start = SaltSize + 16;
                    byte[] plain = dec.TransformFinalBlock(data, start, bodyLength - start);
                    // "config.ini.enc" becomes "config.ini"; a name without ".enc" gets ".dec"
                    // appended instead.
                    string path = encPath.EndsWith(".enc") ? encPath.Substring(0, encPath.Length - 4) : encPath + ".dec";
                    File.WriteAllBytes(path, plain);
                }
            }
        }

        private static void DeriveKeys(string password, byte[] salt, out byte[] encKey, out byte[] macKey)
        {
            // PBKDF2 uses HMAC-SHA1 by default in this constructor, here with 10000 iterations.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, 10000))
            {
                // Both keys come from one derived stream: the first 32 bytes are the AES key and
                // the next 32 bytes the HMAC key. The calls must stay in this order on both sides.
                encKey = kdf.GetBytes(32);
                macKey = kdf.GetBytes(32);
            }
        }
    }
}
