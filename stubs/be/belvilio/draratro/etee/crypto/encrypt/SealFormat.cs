// Stand-in for the draratro etee sealed-message format: the byte layout and AES/RSA/HMAC steps shared by DataSealer and DataUnsealer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace be.belvilio.draratro.etee.crypto.encrypt
{
    /// <summary>
    /// Sealed message layout (all int32 big-endian):
    /// "DRS1", kind byte ('A' addressed to ETKs, 'K' KGSS key with id, 'S' bare symmetric key);
    /// A: int32 n, then n x (int32 len + recipient id = SHA-256 of the RSA modulus,
    ///    int32 len + RSA-OAEP(SHA-1) wrapped 32-byte content key);
    /// K: int32 len + UTF-8 key id;  S: nothing;
    /// then 16-byte IV, int32 len + AES-256-CBC/PKCS7 ciphertext, 32-byte HMAC-SHA256 over all before.
    /// With content key material K: AES key = HMAC-SHA256(K, "enc"), MAC key = HMAC-SHA256(K, "mac").
    /// </summary>
    public static class SealFormat
    {
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("DRS1");
        public const byte Addressed = (byte)'A';
        public const byte KgssKey = (byte)'K';
        public const byte SymmetricKey = (byte)'S';

        public static byte[] recipientId(RSA key)
        {
            using (var sha = SHA256.Create()) return sha.ComputeHash(key.ExportParameters(false).Modulus);
        }

        /// <summary>Writes the header (magic, kind and kind data) and the protected content.</summary>
        public static byte[] write(byte kind, Action<BinaryWriter> header, byte[] keyMaterial, byte[] content)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Magic);
            w.Write(kind);
            header?.Invoke(w);
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = derive(keyMaterial, "enc");
                aes.GenerateIV();
                using (var enc = aes.CreateEncryptor())
                {
                    byte[] cipher = enc.TransformFinalBlock(content, 0, content.Length);
                    w.Write(aes.IV);
                    writeBlock(w, cipher);
                }
            }
            w.Flush();
            byte[] body = ms.ToArray();
            using (var mac = new HMACSHA256(derive(keyMaterial, "mac"))) w.Write(mac.ComputeHash(body));
            w.Flush();
            return ms.ToArray();
        }

        /// <summary>Reads the magic and kind; the reader is left at the kind data.</summary>
        public static byte readKind(BinaryReader r)
        {
            byte[] magic = r.ReadBytes(4);
            if (magic.Length != 4 || magic[0] != Magic[0] || magic[1] != Magic[1] || magic[2] != Magic[2] || magic[3] != Magic[3])
            {
                throw new InvalidDataException("not a sealed message");
            }
            return r.ReadByte();
        }

        /// <summary>Checks the MAC and decrypts the content that starts at the reader's position.</summary>
        public static byte[] open(byte[] sealedData, BinaryReader r, byte[] keyMaterial)
        {
            byte[] iv = r.ReadBytes(16);
            byte[] cipher = readBlock(r);
            int bodyLength = (int)r.BaseStream.Position;
            byte[] tag = r.ReadBytes(32);
            using (var mac = new HMACSHA256(derive(keyMaterial, "mac")))
            {
                byte[] expected = mac.ComputeHash(sealedData, 0, bodyLength);
                int diff = tag.Length ^ expected.Length;
                for (int i = 0; i < Math.Min(tag.Length, expected.Length); i++) diff |= tag[i] ^ expected[i];
                if (diff != 0) throw new CryptographicException("integrity check failed");
            }
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = derive(keyMaterial, "enc");
                aes.IV = iv;
                using (var dec = aes.CreateDecryptor()) return dec.TransformFinalBlock(cipher, 0, cipher.Length);
            }
        }

        public static void writeInt(BinaryWriter w, int v)
        {
            w.Write(new byte[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
        }

        public static int readInt(BinaryReader r)
        {
            byte[] b = r.ReadBytes(4);
            if (b.Length != 4) throw new InvalidDataException("truncated sealed message");
            return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
        }

        public static void writeBlock(BinaryWriter w, byte[] data)
        {
            writeInt(w, data.Length);
            w.Write(data);
        }

        public static byte[] readBlock(BinaryReader r)
        {
            int n = readInt(r);
            if (n < 0 || n > r.BaseStream.Length - r.BaseStream.Position) throw new InvalidDataException("truncated sealed message");
            return r.ReadBytes(n);
        }

        private static byte[] derive(byte[] keyMaterial, string label)
        {
            using (var h = new HMACSHA256(keyMaterial)) return h.ComputeHash(Encoding.ASCII.GetBytes(label));
        }

        public static byte[] randomKey()
        {
            byte[] k = new byte[32];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(k);
            return k;
        }
    }
}
