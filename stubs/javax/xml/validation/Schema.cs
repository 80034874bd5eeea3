// Stand-in for javax.xml.validation.Schema (JAXP validation, Java XML API): a compiled schema; the code only names the class.
namespace javax.xml.validation
{
    public abstract class Schema : java.lang.Object
    {
        protected Schema() { }
    }
}
