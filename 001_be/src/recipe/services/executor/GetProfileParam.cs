/*
 * Holds the symmKey for a profile request as an XML attribute rather than an element, so the byte
 * array appears as base64 text on the getProfileParam element itself.
 */
using System;
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    /// <summary>
    /// There is no propOrder because the only bound field is an attribute, and attributes carry no
    /// order.
    /// </summary>
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "getProfileParam"), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class GetProfileParam : java.lang.Object
    {

        [global::javax.xml.bind.annotation.XmlAttributeAttribute(name = "symmKey", required = true)] 
		protected internal byte[] symmKey;

		[MethodImpl(MethodImplOptions.NoInlining)] 
		public GetProfileParam()
			  
		{
		}

        public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

        public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
