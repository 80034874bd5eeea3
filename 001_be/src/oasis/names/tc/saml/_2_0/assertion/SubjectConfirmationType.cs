/*
 * Holds a SAML 2.0 SubjectConfirmation for JAXB binding. It can carry an identifier (BaseID,
 * NameID or EncryptedID), optional SubjectConfirmationData and the required Method attribute. Each
 * identifier has its own field and setter, so nothing here limits how many are set. The caller
 * decides which one to fill, and JAXB writes the children in the order given by propOrder.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using javax.xml.bind.annotation;

namespace oasis.names.tc.saml._2_0.assertion
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "SubjectConfirmationType", propOrder = new string[]
	{
		"baseID",
		"nameID",
		"encryptedID",
		"subjectConfirmationData"
	})]
	public class SubjectConfirmationType : global::java.lang.Object
	{
		// Typed as the abstract base, so any BaseIDAbstractType subclass can be stored here.
		[XmlElement(name = "BaseID")]
		protected internal BaseIDAbstractType baseID;
		
		[XmlElement(name = "NameID")]
		protected internal NameIDType nameID;
		
		[XmlElement(name = "EncryptedID")]
		protected internal EncryptedElementType encryptedID;
		
		[XmlElement(name = "SubjectConfirmationData")]
		protected internal SubjectConfirmationDataType subjectConfirmationData;
		
		// The confirmation method URI; it is flagged required, yet setMethod accepts null.
		[XmlAttribute(name = "Method", required = true)]
		[XmlSchemaType(name = "anyURI")]
		protected internal string method;
		
		[LineNumberTable(44)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SubjectConfirmationType()
		{
		}
		
		public virtual BaseIDAbstractType getBaseID()
		{
			return baseID;
		}
		
		public virtual void setBaseID(BaseIDAbstractType value)
		{
			baseID = value;
		}
		
		public virtual NameIDType getNameID()
		{
			return nameID;
		}
		
		public virtual void setNameID(NameIDType value)
		{
			nameID = value;
		}
		
		public virtual EncryptedElementType getEncryptedID()
		{
			return encryptedID;
		}
		
		public virtual void setEncryptedID(EncryptedElementType value)
		{
			encryptedID = value;
		}
		
		public virtual SubjectConfirmationDataType getSubjectConfirmationData()
		{
			return subjectConfirmationData;
		}
		
		public virtual void setSubjectConfirmationData(SubjectConfirmationDataType value)
		{
			subjectConfirmationData = value;
		}
		
		public virtual string getMethod()
		{
			return method;
		}
		
		public virtual void setMethod(string value)
		{
			method = value;
		}
	}
}
