/*
 * Names the putVisionResult XML type in the prescriber namespace while taking all its content from
 * core.ResponseType; it declares no fields, so its XML carries exactly what the base type binds.
 */
using IKVM.Attributes;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlType(name = "putVisionResult")]
    [global::javax.xml.bind.annotation.XmlRootElement(@namespace="http://services.recipe.be/prescriber")]
    public class PutVisionResult : be.recipe.services.core.ResponseType
    {
        
        // class members
        
        [global::IKVM.Attributes.LineNumberTable((ushort)39)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PutVisionResult()
        {
        }
    }
}
