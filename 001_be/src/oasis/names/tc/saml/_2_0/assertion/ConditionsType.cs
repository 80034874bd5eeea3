/*
 * Holds the SAML 2.0 Conditions element for JAXB binding. The optional NotBefore and NotOnOrAfter
 * attributes go through CalendarAdapter as xsd:dateTime. All child conditions sit in one mixed
 * list that JAXB fills and reads in document order. That list is created lazily by its getter and
 * has no setter, so callers add conditions by changing the list they get back.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

using be.recipe.common.util;

namespace oasis.names.tc.saml._2_0.assertion
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "ConditionsType", propOrder = new string[]
	{
		"conditionOrAudienceRestrictionOrOneTimeUse"
	})]
	public class ConditionsType : global::java.lang.Object
	{
		// The XmlElements mapping picks the element name from each item's runtime type.
		// AudienceRestrictionType is written as AudienceRestriction, OneTimeUseType as OneTimeUse
		// and ProxyRestrictionType as ProxyRestriction. The Condition entry names no type, so it
		// takes the list's declared element type, ConditionAbstractType. Reading maps those names
		// back to the same types.
		[Signature("Ljava/util/List<Loasis/names/tc/saml/_2_0/assertion/ConditionAbstractType;>;")]
		[XmlElements(new object[]
		{
			(byte)64, "Ljavax/xml/bind/annotation/XmlElements;", "value", new object[]
			{
				(byte)91,
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Condition" },
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "AudienceRestriction", "type", new object[] { (byte)99, "Loasis/names/tc/saml/_2_0/assertion/AudienceRestrictionType, be-business-connector-recipe, Version=1/16/1/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } },
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "OneTimeUse", "type", new object[] { (byte)99, "Loasis/names/tc/saml/_2_0/assertion/OneTimeUseType, be-business-connector-recipe, Version=1/16/1/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } },
				new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProxyRestriction", "type", new object[] { (byte)99, "Loasis/names/tc/saml/_2_0/assertion/ProxyRestrictionType, be-business-connector-recipe, Version=1/16/1/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } }
			}
		})]
		protected internal global::java.util.List conditionOrAudienceRestrictionOrOneTimeUse;
		
		// The lower bound of the validity window; null means no NotBefore attribute is written.
		[XmlAttribute(name = "NotBefore")]
		[XmlJavaTypeAdapter(typeof(CalendarAdapter))]
		[XmlSchemaType(name = "dateTime")]
		protected internal global::java.util.Calendar notBefore;
		
		// The upper bound of the validity window, converted by the same adapter as notBefore.
		[XmlAttribute(name = "NotOnOrAfter")]
		[XmlJavaTypeAdapter(typeof(CalendarAdapter))]
		[XmlSchemaType(name = "dateTime")]
		protected internal global::java.util.Calendar notOnOrAfter;
		
		[LineNumberTable(46)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ConditionsType()
		{
		}
		
		[Signature("()Ljava/util/List<Loasis/names/tc/saml/_2_0/assertion/ConditionAbstractType;>;")]
		[LineNumberTable(new byte[]
		{
			40, 104, 139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getConditionOrAudienceRestrictionOrOneTimeUse()
		{
			// Created on first call so that the result is never null. A new ConditionsType returns
			// an empty list, and repeated calls share the same list.
			if ((this.conditionOrAudienceRestrictionOrOneTimeUse)== null)
			{
				this.conditionOrAudienceRestrictionOrOneTimeUse = new global::java.util.ArrayList();
			}
			return this.conditionOrAudienceRestrictionOrOneTimeUse;
		}
		
		public virtual global::java.util.Calendar getNotBefore()
		{
			return notBefore;
		}
		
		public virtual void setNotBefore(global::java.util.Calendar value)
		{
			notBefore = value;
		}
		
		public virtual global::java.util.Calendar getNotOnOrAfter()
		{
			return notOnOrAfter;
		}
		
		public virtual void setNotOnOrAfter(global::java.util.Calendar value)
		{
			notOnOrAfter = value;
		}
	}
}
