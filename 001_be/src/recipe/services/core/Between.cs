/*
 * Holds a date range for XML binding. JAXB reads and writes the two fields directly (field
 * access), as the attributes "from" and "to-inclusive", each typed as an XML schema date.
 */
namespace be.recipe.services.core
{
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="Between")]
    public class Between : global::java.lang.Object
    {
        [global::javax.xml.bind.annotation.XmlAttributeAttribute(Name="from")]
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(Name="date")]
        protected internal global::javax.xml.datatype.XMLGregorianCalendar from;

        /// <summary>
        /// The end date belongs to the range, as the "to-inclusive" attribute name says; the class
        /// never compares it with from.
        /// </summary>
        [global::javax.xml.bind.annotation.XmlAttributeAttribute(Name="to-inclusive")]
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(Name="date")]
        protected internal global::javax.xml.datatype.XMLGregorianCalendar toInclusive;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Between()
        {
        }

        public virtual void setFrom(global::javax.xml.datatype.XMLGregorianCalendar value)
        {
            // Stores the reference it is given, null included. The calendar is not copied, so
            // later changes to that object show through getFrom.
            this.from = value;
        }

        public virtual void setToInclusive(global::javax.xml.datatype.XMLGregorianCalendar value)
        {
            this.toInclusive = value;
        }

        public virtual global::javax.xml.datatype.XMLGregorianCalendar getFrom()
        {
            return this.from;
        }

        public virtual global::javax.xml.datatype.XMLGregorianCalendar getToInclusive()
        {
            return this.toInclusive;
        }

    }
}
