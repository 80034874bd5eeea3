/*
 * Represents an identifier whose value is the element's text content, while its Type and IdType
 * strings travel as XML attributes on the same element.
 */
using System;
using System.Runtime.CompilerServices;
using javax.xml.bind.annotation;
namespace be.recipe.services.executor
{
    [XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)] [XmlType(name = "ID", propOrder = new string[] {  "value"}), XmlRootElement(@namespace = "http://services.recipe.be/executor")] 
    public class ID : java.lang.Object
    {

        // XmlValue maps this field to the element's character content; JAXB then allows only
        // attribute-bound fields beside it, which is why type and idType are attributes.
        [global::javax.xml.bind.annotation.XmlValueAttribute] 
		protected internal string value;

        [global::javax.xml.bind.annotation.XmlAttributeAttribute(name = "Type")] 
		protected internal string type;

        [global::javax.xml.bind.annotation.XmlAttributeAttribute(name = "IdType")] 
		protected internal string idType;

        public virtual string getIdType()
		{
			return idType;
		}

        public virtual void setIdType(string value)
		{
			idType = value;
		}

        public virtual string getValue()
		{
			return value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] 
		public ID()
			  
		{
		}

        // The this. qualifier is needed because the parameter shadows the field of the same name.
        public virtual void setValue(string value)
		{
			this.value = value;
		}

        public virtual void setType(string value)
		{
			type = value;
		}

        public virtual string getType()
		{
			return type;
		}
	}
}
