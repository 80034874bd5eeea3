// Stand-in for javax.xml.datatype.DatatypeFactory, DatatypeConstants and DatatypeConfigurationException (Java XML API).
using System;

namespace javax.xml.datatype
{
    /// <summary>Creates XMLGregorianCalendar values from text or from a GregorianCalendar.</summary>
    public abstract class DatatypeFactory : java.lang.Object
    {
        public const string DATATYPEFACTORY_PROPERTY = "javax.xml.datatype.DatatypeFactory";

        protected DatatypeFactory() { }

        /// <summary>
        /// Always returns a built-in instance in this stub; the Java class looks up an
        /// implementation and can throw DatatypeConfigurationException when none is found.
        /// </summary>
        public static DatatypeFactory newInstance() { return new Impl(); }

        public virtual XMLGregorianCalendar newXMLGregorianCalendar()
        {
            return new XMLGregorianCalendar();
        }

        public virtual XMLGregorianCalendar newXMLGregorianCalendar(string lexicalRepresentation)
        {
            return XMLGregorianCalendar.Parse(lexicalRepresentation);
        }

        public virtual XMLGregorianCalendar newXMLGregorianCalendar(java.util.GregorianCalendar cal)
        {
            if (cal == null) throw new java.lang.NullPointerException();
            return XMLGregorianCalendar.FromCalendar(cal);
        }

        /// <summary>
        /// No range check here, unlike Java, which throws IllegalArgumentException for out-of-range
        /// fields.
        /// </summary>
        public virtual XMLGregorianCalendar newXMLGregorianCalendarDate(int year, int month, int day, int timezone)
        {
            var x = new XMLGregorianCalendar();
            x.setYear(year); x.setMonth(month); x.setDay(day); x.setTimezone(timezone);
            return x;
        }

        private sealed class Impl : DatatypeFactory { }
    }

    public sealed class DatatypeConstants
    {
        private DatatypeConstants() { }

        /// <summary>Value of a field that is not set.</summary>
        public const int FIELD_UNDEFINED = int.MinValue;

        public const int LESSER = -1;
        public const int EQUAL = 0;
        public const int GREATER = 1;
        public const int INDETERMINATE = 2;
    }

    [Serializable]
    public class DatatypeConfigurationException : java.lang.Exception
    {
        public DatatypeConfigurationException() { }
        public DatatypeConfigurationException(string message) : base(message) { }
        public DatatypeConfigurationException(string message, Exception cause) : base(message, cause) { }
        public DatatypeConfigurationException(Exception cause) : base(cause) { }
    }
}
