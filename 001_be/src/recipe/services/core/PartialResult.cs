/*
 * Carries one flag saying whether more results exist beyond those returned, written to XML as the
 * single element hasMoreResults through field access. The XmlSeeAlso list makes a JAXB context
 * built for this class also bind ExtendedPartialResult and ListPrescriptionsResult.Partial.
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
        "PartialResult", 
        "propOrder", 
        new object[] {
            (byte)91, 
            "hasMoreResults"}})]
    [javax.xml.bind.annotation.XmlSeeAlsoAttribute(new object[] {
        (byte)64, 
        "Ljavax/xml/bind/annotation/XmlSeeAlso;", 
        "value", 
        new object[] {
            (byte)91, 
            new object[] {
                (byte)99, 
                "Lbe/recipe/services/core/ExtendedPartialResult, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;"}, 
            new object[] {
                (byte)99, 
                "Lbe/recipe/services/prescriber/ListPrescriptionsResult+Partial, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;"}}})]
    public class PartialResult : java.lang.Object {
        // Starts as false, the bool default, so an object never given a value, or read from XML
        // without the element, reports no further results.
        protected internal bool hasMoreResults;

        public virtual bool isHasMoreResults() {
            return hasMoreResults;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)44)]
        public PartialResult() {
        }

        // Any value is accepted, and nothing else in the class reacts to the change.
        public virtual void setHasMoreResults(bool value) {
            hasMoreResults = value;
        }
    }
}
