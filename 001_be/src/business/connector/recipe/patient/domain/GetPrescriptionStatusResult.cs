/*
 * Carries a prescription status as a ResponseType subtype that can be bound to XML in the patient
 * namespace and serialized both the Java way and the .NET way. Because JAXB uses field access, the
 * prescriptionStatus field itself is what gets mapped, not the accessors. The .NET ISerializable
 * members hand all work to the IKVM runtime's Serialization helpers: GetObjectData writes through
 * writeObject, and the protected constructor taking SerializationInfo rebuilds the object through
 * readObject, so the two sides must stay paired.
 */
using System;
using System.Runtime.Serialization;
using be.business.connector.recipe.patient.domain;
using be.recipe.services.core;
using ikvm.@internal;
using java.io;
using java.lang;
using javax.xml.bind.annotation;
using Serializable = java.io.Serializable;

namespace be.business.connector.recipe.patient.domain
{
	[global::System.Serializable]
	[XmlRootElement(Namespace="http://services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="GetPrescriptionStatusResult")]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"java.io.Serializable"
	})]
	public class GetPrescriptionStatusResult : ResponseType, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Java serialization version id; under Java serialization rules, changing it makes
		// previously written streams fail to load.
		private const long serialVersionUID = 1L;

		// Null until set through the setter or the one-argument constructor; the getter returns
		// the same reference without copying.
		private PrescriptionStatus prescriptionStatus;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			169,
			104
		})]
		public GetPrescriptionStatusResult()
		{
		}

		public virtual PrescriptionStatus getPrescriptionStatus()
		{
			return this.prescriptionStatus;
		}

		public virtual void setPrescriptionStatus(PrescriptionStatus prescriptionStatus)
		{
			this.prescriptionStatus = prescriptionStatus;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			6,
			104,
			103
		})]
		public GetPrescriptionStatusResult(PrescriptionStatus prescriptionStatus)
		{
			global::be.business.connector.recipe.patient.domain.GetPrescriptionStatusResult getPrescriptionStatusResult = this;
			this.prescriptionStatus = prescriptionStatus;
		}

		// Lets an instance be passed where a java.io.Serializable is expected, with
		// Serializable.Cast doing the conversion.
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator Serializable(GetPrescriptionStatusResult obj)
		{
			return Serializable.Cast(obj);
		}

		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		// Explicit interface implementation that forwards to the protected virtual GetObjectData,
		// so a subclass override also changes what .NET serialization writes.
		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Used by .NET deserialization; it does not run the public constructors and fills fields
		// from info only through the IKVM reader.
		[global::IKVM.Attributes.HideFromJava]
		protected GetPrescriptionStatusResult(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
