using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace be.recipe.common.exceptions
{
	/// <summary>
	/// Fault of the recipe web services: a checked exception whose fault info holds the error
	/// code and the localised messages keyed by language. The integration-module exceptions read
	/// it when it is their cause.
	/// </summary>
	[Serializable]
	public class RecipeException : java.lang.Exception
	{
		[Modifiers(Modifiers.Private)]
		private RecipeExceptionDetails faultInfo;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RecipeException(string message, RecipeExceptionDetails faultInfo)
			: base(message)
		{
			this.faultInfo = faultInfo;
		}

		/// <summary>
		/// A local failure (for example building a JAXB context) reported as a RecipeException;
		/// it carries no fault info.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RecipeException(string message, System.Exception cause)
			: base(message, cause)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RecipeException(string message, RecipeExceptionDetails faultInfo, System.Exception cause)
			: base(message, cause)
		{
			this.faultInfo = faultInfo;
		}

		/// <summary>
		/// The details the service sent with the fault; null when it sent none.
		/// </summary>
		public virtual RecipeExceptionDetails getFaultInfo()
		{
			return this.faultInfo;
		}
	}
}
