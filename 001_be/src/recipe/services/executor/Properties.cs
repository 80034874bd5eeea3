/*
 * Wraps a list of Property entries as the JAXB type properties, with one repeated property element
 * and field access. The list is created lazily: the first call to getProperty stores a new empty
 * ArrayList, and getProperties delegates to getProperty. Both methods therefore return the same
 * live list, and callers add or remove entries on it directly, since no setter exists.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlTypeAttribute(name="properties", propOrder=(new global::System.String[] { "property" })), global::javax.xml.bind.annotation.XmlRootElementAttribute(@namespace="http://services.recipe.be/executor")]
	public class Properties : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(required=true), global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/executor/Property;>;")]
		protected internal global::java.util.List property;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(44)]
		public Properties()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), Signature("()Ljava/util/List<Lbe/recipe/services/executor/Property;>;")]
		[LineNumberTable(79)]
		public virtual global::java.util.List getProperties()
		{
			 return getProperty();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), Signature("()Ljava/util/List<Lbe/recipe/services/executor/Property;>;"), LineNumberTable(new byte[] { 22, 104, 139 })]
		public virtual global::java.util.List getProperty()
		{
			// Because of this lazy creation the getter never returns null, even when the XML
			// carried no property elements.
			if (property == null)
			{
				property = new global::java.util.ArrayList();
			}
			return property;
		}
	}
}
