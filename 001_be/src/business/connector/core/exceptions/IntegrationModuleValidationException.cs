/*
 * Reports input that failed validation as an unchecked exception carrying a list of error texts,
 * with or without a message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.util;
using IntegrationModuleValidationException = be.business.connector.core.exceptions.IntegrationModuleValidationException;

namespace be.business.connector.core.exceptions
{
    [Serializable]
	public class IntegrationModuleValidationException : RuntimeException
	{
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List validationErrors;

		[LineNumberTable(new byte[]
		{
			159,
			165,
			105,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleValidationException(string message, string validationError)
			:
			base(message)
		{
			// Collections.singletonList gives an unmodifiable one-item list, so callers of
			// getValidationErrors cannot add to it.
			this.validationErrors = Collections.singletonList(validationError);
		}

		[Signature("(Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;)V")]
		[LineNumberTable(new byte[]
		{
			159,
			178,
			105,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleValidationException(string message, List validationErrors)
			:
			base(message)
		{
			// Keeps the caller's own list rather than a copy, so later changes to that list show
			// through getValidationErrors. A null argument is stored as it is.
			this.validationErrors = validationErrors;
		}

		[LineNumberTable(new byte[]
		{
			159,
			182,
			104,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegrationModuleValidationException(string validationError)
			:
			base()
		{
			// With no message, the base message stays null and the single error text is the only
			// detail.
			this.validationErrors = Collections.singletonList(validationError);
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual List getValidationErrors()
		{
			return this.validationErrors;
		}

		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void setValidationErrors(List validationErrors)
		{
			// Replaces the whole list with the given one, again without copying it.
			this.validationErrors = validationErrors;
		}

		[HideFromJava]
		protected IntegrationModuleValidationException(SerializationInfo a, StreamingContext b)
			:
			base(a, b)
		{
		}
	}
}
