/*
 * Wraps the reply to a prescription history listing as a single byte array, bound by JAXB to the
 * element ListPrescriptionHistoryResultSealed in the patient namespace. The bytes are stored and
 * returned as given, with no copy or check. The type can also be serialized by Java and by .NET,
 * and both paths hand the work to the IKVM runtime's writeObject and readObject helpers.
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

using be.recipe.services.core;
using javax.xml.bind;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[global::System.Serializable]
	[global::javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/patient")]
	[global::javax.xml.bind.annotation.XmlAccessorType(value = global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "ListPrescriptionHistoryResponse")]
	[Implements(new string[] { "java.io.Serializable" })]
	public class ListPrescriptionHistoryResponse : global::java.lang.Object, global::java.io.Serializable.__Interface, ISerializable
	{
		// For Java serialization, a stream whose recorded serialVersionUID differs from this value
		// is rejected on read, so changing it breaks reading existing serialized instances.
		private const long serialVersionUID = 1L;

		[XmlElement(name = "ListPrescriptionHistoryResultSealed")]
		protected internal byte[] listPrescriptionHistoryResultSealed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 174, 104 })]
		public ListPrescriptionHistoryResponse()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 177, 104, 103 })]
		public ListPrescriptionHistoryResponse(byte[] listPrescriptionHistoryResultSealed)
		{
			this.listPrescriptionHistoryResultSealed = listPrescriptionHistoryResultSealed;
		}

		public virtual byte[] getListPrescriptionHistoryResultSealed()
		{
			return listPrescriptionHistoryResultSealed;
		}

		public virtual void setListPrescriptionHistoryResultSealed(byte[] listPrescriptionHistoryResultSealed)
		{
			this.listPrescriptionHistoryResultSealed = listPrescriptionHistoryResultSealed;
		}

		// Lets the object be passed wherever the IKVM java.io.Serializable type is expected.
		[HideFromJava]
		public static implicit operator global::java.io.Serializable(ListPrescriptionHistoryResponse value)
		{
			return global::java.io.Serializable.Cast(value);
		}

		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		// The explicit interface member forwards to the protected virtual method, so subclasses
		// can override how the object is written.
		void ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
			=> GetObjectData(p0, p1);

		// Deserialization constructor used by .NET formatters; readObject fills the fields from
		// info.
		[HideFromJava]
		protected ListPrescriptionHistoryResponse(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object)this, info);
		}
	}
}
