/*
 * Declares the mark-as-undelivered result as a named XML type and root element; with no fields of
 * its own, all its data comes from ResponseType.
 */
using System.Runtime.CompilerServices;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="markAsUndeliveredResult")]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MarkAsUndeliveredResult : ResponseType
	{
		[LineNumberTable(39)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsUndeliveredResult() : base()
		{
		}
	}
}
