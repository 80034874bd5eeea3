/*
 * Pairs a text with a LangageType for XML binding. The text is the element content and the
 * language is the "lang" attribute, and JAXB reads and writes both through the fields.
 */
namespace be.recipe.services.core
{
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="LocalisedString", PropOrder=new string[]{
    "value"})]
    public class LocalisedString : global::java.lang.Object
    {
        [global::javax.xml.bind.annotation.XmlValueAttribute]
        protected internal string value;

        // Written as the LangageType constant name, e.g. "FR". It stays null until setLang is
        // called.
        [global::javax.xml.bind.annotation.XmlAttributeAttribute(Name="lang")]
        protected internal global::be.recipe.services.core.LangageType lang;

        public virtual global::be.recipe.services.core.LangageType getLang()
        {
            return this.lang;
        }

        public virtual string getValue()
        {
            return this.value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LocalisedString()
        {
        }

        // Stores the text as given, null included, without checking it against lang.
        public virtual void setValue(string value)
        {
            this.value = value;
        }

        public virtual void setLang(global::be.recipe.services.core.LangageType value)
        {
            this.lang = value;
        }

    }
}
