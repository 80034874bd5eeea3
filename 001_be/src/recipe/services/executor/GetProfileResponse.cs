/*
 * Wraps the getProfile response as one required byte array element, GetProfileResultSealed; the
 * class only stores the reference and returns it.
 */
using System;
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "getProfileResponse", propOrder = new string[] { "getProfileResultSealed"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class GetProfileResponse : java.lang.Object
    {

        // Under JAXB's default byte array mapping these bytes are base64 text in the XML, and
        // nothing here decodes or checks them.
        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "GetProfileResultSealed", required = true)] 
		protected internal byte[] getProfileResultSealed;

		[MethodImpl(MethodImplOptions.NoInlining)] 
		public GetProfileResponse()
			  
		{
		}

        public virtual byte[] getGetProfileResultSealed()
		{
			return getProfileResultSealed;
		}

        public virtual void setGetProfileResultSealed(byte[] value)
		{
			getProfileResultSealed = value;
		}
	}
}
