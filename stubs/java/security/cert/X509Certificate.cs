// Stand-in for java.security.cert.Certificate, X509Certificate, CertificateFactory and CertificateException (Java class library), handing on to System.Security.Cryptography.X509Certificates.
namespace java.security.cert
{
    public abstract class Certificate : global::java.lang.Object
    {
        protected Certificate() { }

        public abstract byte[] getEncoded();

        public override bool equals(object other) =>
            other is Certificate c && global::java.util.Arrays.equals(getEncoded(), c.getEncoded());

        public override int hashCode() => global::java.util.Arrays.hashCode(getEncoded());
    }

    /// <summary>An X.509 certificate read from DER (or PEM) bytes.</summary>
    public class X509Certificate : Certificate
    {
        private readonly System.Security.Cryptography.X509Certificates.X509Certificate2 cert;

        internal X509Certificate(System.Security.Cryptography.X509Certificates.X509Certificate2 cert) { this.cert = cert; }

        public virtual global::java.util.Date getNotAfter() =>
            new global::java.util.Date(new System.DateTimeOffset(cert.NotAfter.ToUniversalTime()).ToUnixTimeMilliseconds());

        /// <summary>The serial number as a (non-negative) integer.</summary>
        public virtual global::java.math.BigInteger getSerialNumber()
        {
            string hex = cert.SerialNumber;
            return new global::java.math.BigInteger(string.IsNullOrEmpty(hex) ? "0" : hex, 16);
        }

        public override byte[] getEncoded() => cert.RawData;

        /// <summary>
        /// Gives .NET's verbose certificate text, not the layout Java's toString prints.
        /// </summary>
        public override string toString() => cert.ToString(true);
    }

    public class CertificateFactory : global::java.lang.Object
    {
        private CertificateFactory() { }

        public static CertificateFactory getInstance(string type)
        {
            // Only the exact strings X.509 and X509 are accepted, while Java looks the type up
            // case-insensitively.
            if (type != "X.509" && type != "X509") throw new CertificateException(type + " not found");
            return new CertificateFactory();
        }

        /// <summary>Reads one certificate (DER or PEM) from the rest of the stream.</summary>
        public Certificate generateCertificate(global::java.io.InputStream inStream)
        {
            if (inStream == null) throw new CertificateException("Missing input stream");
            // Reads the stream to its end and parses it as one certificate, whereas Java reads a
            // single certificate and leaves any further data for the next call.
            var ms = new System.IO.MemoryStream();
            byte[] buf = new byte[4096];
            int n;
            while ((n = inStream.read(buf, 0, buf.Length)) > 0) ms.Write(buf, 0, n);
            try { return new X509Certificate(new System.Security.Cryptography.X509Certificates.X509Certificate2(ms.ToArray())); }
            catch (System.Security.Cryptography.CryptographicException e) { throw new CertificateException("Could not parse certificate: " + e.Message, e); }
        }
    }

    [System.Serializable]
    public class CertificateException : global::java.security.GeneralSecurityException
    {
        public CertificateException(string msg) : base(msg) { }
        public CertificateException(string message, System.Exception cause) : base(message, cause) { }
    }
}
