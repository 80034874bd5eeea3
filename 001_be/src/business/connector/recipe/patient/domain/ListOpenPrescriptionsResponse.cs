/*
 * Returns the open-prescription list result as one byte array in the
 * ListOpenPrescriptionsResultSealed element, under the XML type ListOpenPrescriptionsResponse in
 * the patient namespace. Either the one-argument constructor or the setter puts the array in place
 * by reference, and the getter hands back that same array. Java serialization comes from
 * java.io.Serializable with serialVersionUID 1. .NET serialization comes from ISerializable: the
 * explicit GetObjectData forwards to the protected virtual one, which calls the IKVM runtime's
 * writeObject, and the protected constructor reverses this with readObject.
 */
using System;
using System.Runtime.Serialization;
using be.business.connector.recipe.patient.domain;
using ikvm.@internal;
using java.io;
using java.lang;
using javax.xml.bind.annotation;
using Object = java.lang.Object;
using Serializable = java.io.Serializable;

namespace be.business.connector.recipe.patient.domain
{
	[global::System.Serializable]
	[XmlType(Name="ListOpenPrescriptionsResponse")]
	[XmlRootElement(Namespace="http://services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"java.io.Serializable"
	})]
	public class ListOpenPrescriptionsResponse : Object, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Java serialization version id; changing it would make earlier serialized instances fail
		// to load.
		private const long serialVersionUID = 1L;

		// Null after the parameterless constructor until the setter runs.
		[global::javax.xml.bind.annotation.XmlElement(Name="ListOpenPrescriptionsResultSealed")]
		protected internal byte[] listOpenPrescriptionsResultSealed;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			172,
			104
		})]
		public ListOpenPrescriptionsResponse()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			181,
			104,
			103
		})]
		public ListOpenPrescriptionsResponse(byte[] listOpenPrescriptionsResultSealed)
		{
			ListOpenPrescriptionsResponse listOpenPrescriptionsResponse = this;
			// Stores the caller's array without copying.
			this.listOpenPrescriptionsResultSealed = listOpenPrescriptionsResultSealed;
		}

		public virtual byte[] getListOpenPrescriptionsResultSealed()
		{
			return this.listOpenPrescriptionsResultSealed;
		}

		public virtual void setListOpenPrescriptionsResultSealed(byte[] listOpenPrescriptionsResultSealed)
		{
			this.listOpenPrescriptionsResultSealed = listOpenPrescriptionsResultSealed;
		}

		// Converts to java.io.Serializable through Serializable.Cast for Java APIs that need that
		// type.
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator Serializable(ListOpenPrescriptionsResponse obj)
		{
			return Serializable.Cast(obj);
		}

		// Virtual, so a subclass can change what is written; it must stay consistent with
		// readObject in the deserializing constructor.
		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Deserialization constructor used by .NET; fields are restored only from info via
		// readObject.
		[global::IKVM.Attributes.HideFromJava]
		protected ListOpenPrescriptionsResponse(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
