/*
 * Models the getProfile request in the same shape as the other executor calls: one required byte
 * array element and two required strings, in the order propOrder fixes. It is a plain holder, so
 * each setter overwrites its field and each getter returns that field untouched.
 */
using System;
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    /// <summary>
    /// The propOrder entries must name the Java fields, not the capitalised XML names set in
    /// XmlElement, or JAXB rejects the mapping.
    /// </summary>
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "getProfile", propOrder = new string[] {  "getProfileParamSealed", "programIdentification", "mguid"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class GetProfile : java.lang.Object
    {

        // required = true only marks the element as mandatory in the schema; the setter itself
        // still accepts null.
        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "GetProfileParamSealed", required = true)] 
		protected internal byte[] getProfileParamSealed;

        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "ProgramIdentification", required = true)] 
		protected internal string programIdentification;

        [global::javax.xml.bind.annotation.XmlElementAttribute(name = "Mguid", required = true)] 
		protected internal string mguid;

		[MethodImpl(MethodImplOptions.NoInlining)] 
		public GetProfile()
			  
		{
		}

        public virtual byte[] getGetProfileParamSealed()
		{
			return getProfileParamSealed;
		}

        public virtual void setGetProfileParamSealed(byte[] value)
		{
			getProfileParamSealed = value;
		}

        public virtual string getProgramIdentification()
		{
			return programIdentification;
		}

        public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

        public virtual string getMguid()
		{
			return mguid;
		}

        public virtual void setMguid(string value)
		{
			mguid = value;
		}
	}
}
