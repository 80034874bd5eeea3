/*
 * Marker condition type for the SAML OneTimeUse element; it adds no fields and only supplies a
 * default constructor and a deserialization constructor that forwards to ConditionAbstractType.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using javax.xml.bind.annotation;

namespace oasis.names.tc.saml._2_0.assertion
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "OneTimeUseType")]
	[Serializable]
	public class OneTimeUseType : ConditionAbstractType
	{
		[LineNumberTable(27)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OneTimeUseType()
		{
		}
		
		[HideFromJava]
		protected OneTimeUseType(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b) : base(a, b)
		{
		}
	}
}
