/*
 * Abstract JAXB base for SAML identifier types, carrying the optional NameQualifier and
 * SPNameQualifier attributes. Subclasses inherit these fields and their accessors.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using javax.xml.bind.annotation;

namespace oasis.names.tc.saml._2_0.assertion
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "BaseIDAbstractType")]
	public abstract class BaseIDAbstractType : global::java.lang.Object
	{
		/// <summary>
		/// Both attributes are optional strings; null leaves the attribute out of the XML.
		/// </summary>
		[XmlAttribute(name = "NameQualifier")]
		protected internal string nameQualifier;
		
		[XmlAttribute(name = "SPNameQualifier")]
		protected internal string spNameQualifier;
		
		[LineNumberTable(29)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BaseIDAbstractType()
		{
		}
		
		public virtual string getNameQualifier()
		{
			return nameQualifier;
		}
		
		public virtual void setNameQualifier(string value)
		{
			nameQualifier = value;
		}
		
		public virtual string getSPNameQualifier()
		{
			return spNameQualifier;
		}
		
		public virtual void setSPNameQualifier(string value)
		{
			spNameQualifier = value;
		}
	}
}
