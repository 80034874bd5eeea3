// Stand-in for the certificate tooling behind the draratro connector's keys: builds self-signed X.509 certificates (DER) for RSA keys.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace be.draratro.technicalconnector.utils
{
    /// <summary>
    /// Writes a minimal X.509 v3 certificate (sha256WithRSA, self-signed) in DER, as the .NET
    /// runtime here cannot create certificates itself.
    /// </summary>
    public static class CertificateBuilder
    {
        public static X509Certificate2 selfSigned(RSA key, string subjectDn, DateTime notBefore, DateTime notAfter)
        {
            RSAParameters pub = key.ExportParameters(false);
            byte[] serial = new byte[9];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(serial);
            serial[0] &= 0x7f;
            byte[] sigAlg = Seq(Oid("1.2.840.113549.1.1.11"), new byte[] { 0x05, 0x00 });
            byte[] name = Name(subjectDn);
            byte[] spki = Seq(Seq(Oid("1.2.840.113549.1.1.1"), new byte[] { 0x05, 0x00 }),
                BitString(Seq(Int(pub.Modulus), Int(pub.Exponent))));
            byte[] tbs = Seq(Tlv(0xa0, Int(new byte[] { 2 })), Int(serial), sigAlg, name,
                Seq(Time(notBefore), Time(notAfter)), name, spki);
            byte[] signature = key.SignData(tbs, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            return new X509Certificate2(Seq(tbs, sigAlg, BitString(signature)));
        }

        private static byte[] Name(string dn)
        {
            var rdns = new List<byte[]>();
            foreach (string part in dn.Split(','))
            {
                int eq = part.IndexOf('=');
                if (eq <= 0) continue;
                string type = part.Substring(0, eq).Trim().ToUpperInvariant();
                string value = part.Substring(eq + 1).Trim();
                string oid;
                switch (type)
                {
                    case "CN": oid = "2.5.4.3"; break;
                    case "SERIALNUMBER": oid = "2.5.4.5"; break;
                    case "C": oid = "2.5.4.6"; break;
                    case "L": oid = "2.5.4.7"; break;
                    case "O": oid = "2.5.4.10"; break;
                    case "OU": oid = "2.5.4.11"; break;
                    default: throw new ArgumentException("Unsupported name attribute " + type);
                }
                rdns.Add(Tlv(0x31, Seq(Oid(oid), Tlv(type == "C" ? (byte)0x13 : (byte)0x0c, Encoding.UTF8.GetBytes(value)))));
            }
            return Seq(rdns.ToArray());
        }

        private static byte[] Time(DateTime t)
        {
            t = t.ToUniversalTime();
            return t.Year < 2050
                ? Tlv(0x17, Encoding.ASCII.GetBytes(t.ToString("yyMMddHHmmss") + "Z"))
                : Tlv(0x18, Encoding.ASCII.GetBytes(t.ToString("yyyyMMddHHmmss") + "Z"));
        }

        private static byte[] Int(byte[] unsignedBigEndian)
        {
            int i = 0;
            while (i < unsignedBigEndian.Length - 1 && unsignedBigEndian[i] == 0) i++;
            var v = new List<byte>();
            if ((unsignedBigEndian[i] & 0x80) != 0) v.Add(0);
            for (; i < unsignedBigEndian.Length; i++) v.Add(unsignedBigEndian[i]);
            return Tlv(0x02, v.ToArray());
        }

        private static byte[] BitString(byte[] content)
        {
            byte[] b = new byte[content.Length + 1];
            Buffer.BlockCopy(content, 0, b, 1, content.Length);
            return Tlv(0x03, b);
        }

        private static byte[] Oid(string dotted)
        {
            string[] p = dotted.Split('.');
            var b = new List<byte> { (byte)(int.Parse(p[0]) * 40 + int.Parse(p[1])) };
            for (int i = 2; i < p.Length; i++)
            {
                long v = long.Parse(p[i]);
                var chunk = new Stack<byte>();
                chunk.Push((byte)(v & 0x7f));
                while ((v >>= 7) > 0) chunk.Push((byte)(0x80 | (v & 0x7f)));
                b.AddRange(chunk);
            }
            return Tlv(0x06, b.ToArray());
        }

        private static byte[] Seq(params byte[][] items)
        {
            var ms = new MemoryStream();
            foreach (byte[] item in items) ms.Write(item, 0, item.Length);
            return Tlv(0x30, ms.ToArray());
        }

        private static byte[] Tlv(byte tag, byte[] content)
        {
            var ms = new MemoryStream();
            ms.WriteByte(tag);
            int len = content.Length;
            if (len < 0x80) ms.WriteByte((byte)len);
            else
            {
                var lb = new List<byte>();
                for (; len > 0; len >>= 8) lb.Insert(0, (byte)(len & 0xff));
                ms.WriteByte((byte)(0x80 | lb.Count));
                ms.Write(lb.ToArray(), 0, lb.Count);
            }
            ms.Write(content, 0, content.Length);
            return ms.ToArray();
        }
    }
}
