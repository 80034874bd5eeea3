/*
 * Reply to a vision request, JAXB-bound in the patient namespace as one byte array in the element
 * PutVisionResultSealed. Besides the accessors, it supports Java serialization through IKVM and
 * .NET serialization through ISerializable. The write path in GetObjectData and the read path in
 * the protected constructor both go to the IKVM runtime's Serialization helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using IKVM.Attributes;
using IKVM.Runtime;
using Console = System.Console;
using java.io;
using ikvm.@internal;

using javax.xml.bind;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[global::System.Serializable]
	[global::javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/patient")]
	[global::javax.xml.bind.annotation.XmlAccessorType(value = global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "PutVisionResponse")]
	[Implements(new string[] { "java.io.Serializable" })]
	public class PutVisionResponse : global::java.lang.Object, global::java.io.Serializable.__Interface, ISerializable
	{
		// For Java serialization, a stream whose recorded serialVersionUID differs from this value
		// is rejected on read.
		private const long serialVersionUID = 1L;

		[XmlElement(name = "PutVisionResultSealed")]
		protected internal byte[] putVisionResultSealed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 172, 104 })]
		public PutVisionResponse()
		{
		}

		public virtual byte[] getPutVisionResultSealed()
		{
			return putVisionResultSealed;
		}

		public virtual void setPutVisionResultSealed(byte[] putVisionResultSealed)
		{
			this.putVisionResultSealed = putVisionResultSealed;
		}

		[HideFromJava]
		public static implicit operator global::java.io.Serializable(PutVisionResponse value)
		{
			return global::java.io.Serializable.Cast(value);
		}

		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		// Forwards to the protected virtual GetObjectData, so subclasses can change what is
		// written.
		void ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
			=> GetObjectData(p0, p1);

		[HideFromJava]
		protected PutVisionResponse(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object)this, info);
		}
	}
}
