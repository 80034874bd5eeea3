/*
 * Carries the details of an error as a code string plus an ErrorMap, laid out for JAXB field
 * binding with code written before errorMap. ErrorMap keeps its key and RecipeError pairs as Entry
 * objects in a list rather than a dictionary. Order is therefore kept, and nothing stops two
 * entries from sharing a key. Callers set the map with setErrorMap and then fill it through the
 * list that getEntry returns.
 */
namespace be.recipe.services.core
{
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = @"recipeExceptionDetails", propOrder = new string[] { "code", "errorMap" })]
	public class RecipeExceptionDetails : global::java.lang.Object
	{
		protected internal string code;
		// Marked required for the XML form, but the field still starts null and nothing here
		// creates it. getErrorMap therefore returns null until setErrorMap is called or
		// unmarshalling fills it.
		[global::javax.xml.bind.annotation.XmlElement(required = true)]
		protected internal global::be.recipe.services.core.RecipeExceptionDetails.ErrorMap errorMap;
		
		[global::IKVM.Attributes.LineNumberTable(65)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RecipeExceptionDetails() : base()
		{
		}
		
		public virtual string getCode()
		{
			return this.code;
		}
		
		public virtual void setCode(string value)
		{
			this.code = value;
		}
		
		public virtual global::be.recipe.services.core.RecipeExceptionDetails.ErrorMap getErrorMap()
		{
			return this.errorMap;
		}
		
		public virtual void setErrorMap(global::be.recipe.services.core.RecipeExceptionDetails.ErrorMap value)
		{
			this.errorMap = value;
		}
		
		[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
		[global::javax.xml.bind.annotation.XmlType(name = @"", propOrder = new string[] { "entry" })]
		public class ErrorMap : global::java.lang.Object
		{
			[global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/core/RecipeExceptionDetails$ErrorMap$Entry;>;")]
			protected internal global::java.util.List entry;
			
			[global::IKVM.Attributes.LineNumberTable(154)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public ErrorMap() : base()
			{
			}
			
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/core/RecipeExceptionDetails$ErrorMap$Entry;>;")]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 67, 104, 139 })]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual global::java.util.List getEntry()
			{
				// Creates the list on first call, so getEntry never returns null and always hands
				// back the same live list. Since there is no setter, entries are added by adding
				// to this list.
				if ((object)this.entry == null)
				{
					this.entry = (global::java.util.List)new global::java.util.ArrayList();
				}
				return this.entry;
			}
			
			// One key and its RecipeError. Neither is checked, so either may be null.
			[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
			[global::javax.xml.bind.annotation.XmlType(name = @"", propOrder = new string[] { "key", "value" })]
			public class Entry : global::java.lang.Object
			{
				protected internal string key;
				protected internal global::be.recipe.services.core.RecipeError value;
				
				[global::IKVM.Attributes.LineNumberTable(213)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public Entry() : base()
				{
				}
				
				public virtual string getKey()
				{
					return this.key;
				}
				
				public virtual void setKey(string value)
				{
					this.key = value;
				}
				
				public virtual global::be.recipe.services.core.RecipeError getValue()
				{
					return this.value;
				}
				
				public virtual void setValue(global::be.recipe.services.core.RecipeError value)
				{
					this.value = value;
				}
			}
		}
	}
}
