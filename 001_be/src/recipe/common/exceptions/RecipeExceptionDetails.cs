using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace be.recipe.common.exceptions
{
	/// <summary>
	/// Fault info of a RecipeException: an optional code and an error map whose entries key a
	/// message and its resolution by language (for example "nl", "fr").
	/// </summary>
	public class RecipeExceptionDetails : java.lang.Object
	{
		protected internal string code;

		protected internal RecipeExceptionDetails.ErrorMap errorMap;

		public virtual string getCode()
		{
			return this.code;
		}

		public virtual void setCode(string value)
		{
			this.code = value;
		}

		/// <summary>
		/// Created on first use, so callers can always iterate or add entries.
		/// </summary>
		public virtual RecipeExceptionDetails.ErrorMap getErrorMap()
		{
			if (this.errorMap == null)
			{
				this.errorMap = new RecipeExceptionDetails.ErrorMap();
			}
			return this.errorMap;
		}

		public virtual void setErrorMap(RecipeExceptionDetails.ErrorMap value)
		{
			this.errorMap = value;
		}

		/// <summary>
		/// The entries in the order they were added; a key may occur more than once, and readers
		/// take the first one that matches.
		/// </summary>
		public class ErrorMap : java.lang.Object
		{
			[Signature("Ljava/util/List<Lbe/recipe/common/exceptions/RecipeExceptionDetails$ErrorMap$Entry;>;")]
			protected internal java.util.List entries;

			[Signature("()Ljava/util/List<Lbe/recipe/common/exceptions/RecipeExceptionDetails$ErrorMap$Entry;>;")]
			public virtual java.util.List getEntries()
			{
				if (this.entries == null)
				{
					this.entries = new java.util.ArrayList();
				}
				return this.entries;
			}

			/// <summary>
			/// One language key and the error (message, resolution) given for it.
			/// </summary>
			public class Entry : java.lang.Object
			{
				protected internal string key;

				protected internal be.recipe.services.core.RecipeError value;

				public Entry()
				{
				}

				public Entry(string key, be.recipe.services.core.RecipeError value)
				{
					this.key = key;
					this.value = value;
				}

				public virtual string getKey()
				{
					return this.key;
				}

				public virtual void setKey(string value)
				{
					this.key = value;
				}

				public virtual be.recipe.services.core.RecipeError getValue()
				{
					return this.value;
				}

				public virtual void setValue(be.recipe.services.core.RecipeError value)
				{
					this.value = value;
				}
			}
		}
	}
}
