/*
 * Request wrapper over ListReservationsRequestType whose unwrap method produces a JAXBElement that
 * holds a plain base-type copy, built through ObjectFactory. The class is marked obsolete for both
 * .NET and Java callers.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using javax.xml.bind;
using j = global::java;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[Serializable]
	[Obsolete]
	[global::java.lang.DeprecatedAttribute]
	public class ListReservationsRequest : ListReservationsRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(6)]
		public ListReservationsRequest()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListReservationsRequestType;>;")]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			150,
			102,
			108,
			108,
			108,
			108
		})]
		public virtual JAXBElement unwrap()
		{
			// A fresh base-type instance is filled rather than wrapping this object, so the
			// element never holds the subclass; only the four properties below are carried across,
			// and null values pass through unchecked.
			ListReservationsRequestType listReservationsRequestType = new ListReservationsRequestType();
			listReservationsRequestType.setSecuredListReservationsRequest(this.getSecuredListReservationsRequest());
			listReservationsRequestType.setIssueInstant(this.getIssueInstant());
			listReservationsRequestType.setProgramId(this.getProgramId());
			listReservationsRequestType.setId(this.getId());
			// Each call builds a new ObjectFactory and a new element.
			return new ObjectFactory().createListReservationsRequest(listReservationsRequestType);
		}

		/// <summary>
		/// Deserialization constructor that hands the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected ListReservationsRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
