// Stand-in for javax.xml.bind.DatatypeConverter (JAXB API): xsd lexical forms of dates and binary data.
using System;
using System.Text;
using javax.xml.datatype;

namespace javax.xml.bind
{
    public sealed class DatatypeConverter
    {
        private DatatypeConverter() { }

        /// <summary>xsd:dateTime text to a Calendar in the text's time zone.</summary>
        public static java.util.Calendar parseDateTime(string lexicalXSDDateTime)
        {
            return XMLGregorianCalendar.Parse(lexicalXSDDateTime).toGregorianCalendar();
        }

        /// <summary>xsd:date (or dateTime) text to a Calendar.</summary>
        public static java.util.Calendar parseDate(string lexicalXSDDate)
        {
            return XMLGregorianCalendar.Parse(lexicalXSDDate).toGregorianCalendar();
        }

        public static string printDateTime(java.util.Calendar val)
        {
            if (val == null) throw new java.lang.IllegalArgumentException("null calendar");
            return XMLGregorianCalendar.FromCalendar(val).toXMLFormat();
        }

        public static string printDate(java.util.Calendar val)
        {
            if (val == null) throw new java.lang.IllegalArgumentException("null calendar");
            return XMLGregorianCalendar.FromCalendar(val).WithoutTime().toXMLFormat();
        }

        public static byte[] parseHexBinary(string lexicalXSDHexBinary)
        {
            if (lexicalXSDHexBinary == null) throw new java.lang.NullPointerException();
            string s = lexicalXSDHexBinary.Trim();
            if (s.Length % 2 != 0) throw new java.lang.IllegalArgumentException("hexBinary needs to be even-length: " + s);
            var result = new byte[s.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                int hi = Hex(s[2 * i]), lo = Hex(s[2 * i + 1]);
                if (hi < 0 || lo < 0) throw new java.lang.IllegalArgumentException("contains illegal character for hexBinary: " + s);
                result[i] = (byte)(hi * 16 + lo);
            }
            return result;
        }

        public static string printHexBinary(byte[] val)
        {
            if (val == null) throw new java.lang.NullPointerException();
            var sb = new StringBuilder(val.Length * 2);
            const string digits = "0123456789ABCDEF";
            foreach (byte b in val) sb.Append(digits[b >> 4]).Append(digits[b & 0xF]);
            return sb.ToString();
        }

        public static byte[] parseBase64Binary(string lexicalXSDBase64Binary)
        {
            var sb = new StringBuilder();
            // Only whitespace is removed here, and Convert.FromBase64String then throws
            // FormatException on any other character outside the Base64 alphabet. JAXB's own
            // implementation skips such characters.
            foreach (char c in lexicalXSDBase64Binary) if (!char.IsWhiteSpace(c)) sb.Append(c);
            return Convert.FromBase64String(sb.ToString());
        }

        public static string printBase64Binary(byte[] val)
        {
            return Convert.ToBase64String(val);
        }

        private static int Hex(char c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            return -1;
        }
    }
}
