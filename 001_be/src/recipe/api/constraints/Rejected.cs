/*
 * An unchecked argument exception that carries the validation report behind the rejection;
 * toString shows that report, and the serialization constructor passes its data on to the base
 * exception.
 */
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace be.recipe.api.constraints
{
	[Serializable]
	public class Rejected : java.lang.IllegalArgumentException
	{
		private ValidationReport report_0;

		public Rejected(ValidationReport report)
		{
			this.report_0 = report;
		}

		public virtual ValidationReport report()
		{
			return this.report_0;
		}

		public override string toString()
		{
			return new java.lang.StringBuilder().append("Rejected{report=").append((object)this.report_0).append('}')
				.toString();
		}

		[HideFromJava]
		protected Rejected(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
