/*
 * Declares two unchecked exceptions for XML work. XMLGenerationException wraps a cause with no
 * message of its own, and XMLValidationException pairs a message with its cause.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using XMLGenerationException = be.business.connector.core.exceptions.XMLGenerationException;
using XMLValidationException = be.business.connector.core.exceptions.XMLValidationException;

namespace be.business.connector.core.exceptions
{
    [Serializable]
	public class XMLGenerationException : RuntimeException
	{
		/// <summary>
		/// Passing only the cause lets the base class take its message from the cause's
		/// description.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			147,
			105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public XMLGenerationException(java.lang.Exception cause)
			:
			base(cause)
		{
		}

		[HideFromJava]
		protected XMLGenerationException(SerializationInfo a, StreamingContext b)
			:
			base(a, b)
		{
		}

	}

    [Serializable]
	public class XMLValidationException : RuntimeException
	{
		/// <summary>
		/// The message and the cause are both kept, so the caller's context and the underlying
		/// failure both reach the handler.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			147,
			106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public XMLValidationException(string message, java.lang.Exception cause)
			:
			base(message, cause)
		{
		}

		[HideFromJava]
		protected XMLValidationException(SerializationInfo a, StreamingContext b)
			:
			base(a, b)
		{
		}

	}
}
