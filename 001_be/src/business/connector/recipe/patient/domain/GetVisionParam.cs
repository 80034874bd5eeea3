/*
 * Adds a symmKey byte array and an rid string to PartyIdentification, mapped to XML by field as
 * GetVisionParam. The accessors neither validate nor copy; the constraints attached as annotations
 * only take effect when a Bean Validation pass runs over the object.
 */
using System.ComponentModel.DataAnnotations;
using be.business.connector.recipe.patient.domain;
using be.recipe.services.core;
using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElement(Namespace="http://services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="GetVisionParam")]
	public class GetVisionParam : PartyIdentification
	{
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Marked NotNull for bean validation, but setSymmKey still accepts null and stores the
		/// caller's array as is.
		/// </summary>
		[DynamicAnnotation(new object[]
		{
			(byte)64,
			"Ljavax/validation/constraints/NotNull;"
		})]
		private byte[] symmKey;

		/// <summary>
		/// Must be non-null and exactly 12 characters under validation, since min and max are both
		/// 12; for example, an 11-character value fails the Size check.
		/// </summary>
		[DynamicAnnotation(new object[]
		{
			(byte)64,
			"Ljavax/validation/constraints/NotNull;"
		})]
		[DynamicAnnotation(new object[]
		{
			(byte)64,
			"Ljavax/validation/constraints/Size;",
			"min",
			12,
			"max",
			12
		})]
		private string rid;

		[LineNumberTable(15)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetVisionParam()
		{
		}

		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}

		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}

		public virtual string getRid()
		{
			return this.rid;
		}

		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}
	}
}
