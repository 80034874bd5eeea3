/*
 * Carries a month, a year, a page number and an opaque byte context as one XML type. JAXB reads
 * and writes the fields directly and emits them as elements in the order month, year, pageNumber,
 * context. The getters and setters only copy values in and out, with no checks.
 */
namespace be.recipe.services.core {
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] {
        (byte)64, 
        "Ljavax/xml/bind/annotation/XmlAccessorType;", 
        "value", 
        new object[] {
            (byte)101, 
            "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", 
            "FIELD"}})]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] {
        (byte)64, 
        "Ljavax/xml/bind/annotation/XmlType;", 
        "name", 
        "Page", 
        "propOrder", 
        new object[] {
            (byte)91, 
            "month", 
            "year", 
            "pageNumber", 
            "context"}})]
    public class Page : java.lang.Object {
        // The int fields default to 0, so a Page never given a month or year reports 0 rather than
        // a missing value.
        protected internal int month;

        protected internal int year;

        [javax.xml.bind.annotation.XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljavax/xml/bind/annotation/XmlElement;", 
            "required", 
            true})]
        protected internal global::java.math.BigInteger pageNumber;

        // The array is kept as given: setContext stores the caller's array itself and getContext
        // returns that same array, so changing its bytes later changes this Page.
        protected internal byte[] context;

        public virtual void setMonth(int value) {
            month = value;
        }

        public virtual void setYear(int value) {
            year = value;
        }

        public virtual global::java.math.BigInteger getPageNumber() {
            return pageNumber;
        }

        public virtual void setPageNumber(global::java.math.BigInteger value) {
            pageNumber = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)71)]
        public Page() {
        }

        public virtual int getMonth() {
            return month;
        }

        public virtual int getYear() {
            return year;
        }

        public virtual byte[] getContext() {
            return context;
        }

        public virtual void setContext(byte[] value) {
            context = value;
        }
    }
}
