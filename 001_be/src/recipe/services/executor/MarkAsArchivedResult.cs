/*
 * Declares the mark-as-archived result as its own XML type and root element; it adds no fields, so
 * all of its content comes from ResponseType.
 */
using System.Runtime.CompilerServices;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="markAsArchivedResult")]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MarkAsArchivedResult : ResponseType
	{
		[LineNumberTable(39)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsArchivedResult() : base()
		{
		}
	}
}
