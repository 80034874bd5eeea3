// Stand-in for the draratro commons core v2 schema registry (ObjectFactory), JAXB-bound.
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.commons.core.v2
{
    /// <summary>Registry of the core v2 schema; the recipe protocols name it in XmlSeeAlso.</summary>
    [XmlRegistry]
    public class ObjectFactory : global::java.lang.Object
    {
    }
}
