/*
 * Extends ResponseType with a list of PutRidsInProcessResultItem entries, bound as repeated
 * elements. getItem creates the list lazily on first call, and getItems simply delegates to it.
 * Both methods return the same live list, which callers fill in place because no setter exists.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlTypeAttribute(name="putRidsInProcessResult", propOrder=(new global::System.String[] { "item" })), global::javax.xml.bind.annotation.XmlRootElementAttribute(@namespace="http://services.recipe.be/executor")]
	public class PutRidsInProcessResult : global::be.recipe.services.core.ResponseType
	{
		// Carries no element annotation, so JAXB uses the field name item as the element name.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/executor/PutRidsInProcessResultItem;>;")]
		protected internal global::java.util.List item;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(44)]
		public PutRidsInProcessResult()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), Signature("()Ljava/util/List<Lbe/recipe/services/executor/PutRidsInProcessResultItem;>;")]
		[LineNumberTable(80)]
		public virtual global::java.util.List getItems()
		{
			 return getItem();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), Signature("()Ljava/util/List<Lbe/recipe/services/executor/PutRidsInProcessResultItem;>;"), LineNumberTable(new byte[] { 23, 104, 139 })]
		public virtual global::java.util.List getItem()
		{
			// The list is built on demand, so the getters never return null and an empty result
			// comes back as an empty list.
			if (item == null)
			{
				item = new global::java.util.ArrayList();
			}
			return item;
		}
	}
}
