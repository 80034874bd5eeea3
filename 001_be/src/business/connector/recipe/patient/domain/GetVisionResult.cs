/*
 * Extends ResponseType with a single vision string, mapped to XML by field as GetVisionResult in
 * the patient namespace. The value is held exactly as given; nothing parses or checks it.
 */
using be.business.connector.recipe.patient.domain;
using be.recipe.services.core;
using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElement(Namespace="http://services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="GetVisionResult")]
	public class GetVisionResult : ResponseType
	{
		/// <summary>
		/// Null until setVision is called; JAXB reads and writes this field directly.
		/// </summary>
		private string vision;

		[LineNumberTable(13)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetVisionResult()
		{
		}

		public virtual string getVision()
		{
			return this.vision;
		}

		public virtual void setVision(string vision)
		{
			this.vision = vision;
		}
	}
}
