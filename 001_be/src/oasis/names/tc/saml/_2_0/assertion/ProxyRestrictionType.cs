/*
 * Holds the SAML 2.0 ProxyRestriction condition: optional Audience URIs as child elements and an
 * optional Count attribute. Audiences live in a list created lazily by getAudience, and count has
 * a plain getter and setter.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using java.math;

using javax.xml.bind.annotation;

namespace oasis.names.tc.saml._2_0.assertion
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "ProxyRestrictionType", propOrder = new string[]
	{
		"audience"
	})]
	[Serializable]
	public class ProxyRestrictionType : ConditionAbstractType
	{
		// Each string in the list becomes one Audience element, typed as anyURI in the schema.
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		[XmlElement(name = "Audience")]
		[XmlSchemaType(name = "anyURI")]
		protected internal global::java.util.List audience;
		
		// The schema type is nonNegativeInteger, but setCount does not check the sign; null leaves
		// the Count attribute out.
		[XmlAttribute(name = "Count")]
		[XmlSchemaType(name = "nonNegativeInteger")]
		protected internal BigInteger count;
		
		[LineNumberTable(39)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProxyRestrictionType()
		{
		}
		
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		[LineNumberTable(new byte[]
		{
			23, 104, 139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getAudience()
		{
			// Creates the list on first access so that callers can add audiences straight away; an
			// empty list writes no Audience elements.
			if ((audience)== null)
			{
				audience = new global::java.util.ArrayList();
			}
			return audience;
		}
		
		public virtual BigInteger getCount()
		{
			return count;
		}
		
		public virtual void setCount(BigInteger value)
		{
			count = value;
		}
		
		[HideFromJava]
		protected ProxyRestrictionType(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b) : base(a, b)
		{
		}
	}
}
