/*
 * Gives the mark-as-delivered result its own XML type name and root element in the executor
 * namespace while adding no fields beyond ResponseType.
 */
using System.Runtime.CompilerServices;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="markAsDeliveredResult")]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MarkAsDeliveredResult : ResponseType
	{
		[LineNumberTable(39)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsDeliveredResult() : base()
		{
		}
	}
}
