/*
 * Extends PartialResult with a list of strings bound as the XML element sequence "item", which
 * JAXB reads and writes through the field.
 */
namespace be.recipe.services.core
{
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="ExtendedPartialResult", PropOrder=new string[]{
    "item"})]
    public class ExtendedPartialResult : global::be.recipe.services.core.PartialResult
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ExtendedPartialResult()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.util.List/*<string>*/ getItem()
        {
            // Creates the list lazily on the first call, so the field stays null until then. The
            // live list is returned, and since there is no setter, callers add entries to it
            // directly.
            if (this.item == null)
            {
                this.item = new global::java.util.ArrayList();
            }
            return this.item;
        }

        protected internal global::java.util.List/*<string>*/ item;
    }
}
