/*
 * Holds the bytes returned for a getVision call as the root element getVisionResponse, with one
 * child element, GetVisionResultSealed, fixed first by propOrder. The byte array is stored by
 * reference by both the one-argument constructor and the setter, and it is never inspected. Java
 * serialization comes through java.io.Serializable and .NET serialization through ISerializable.
 * There, GetObjectData and the deserializing constructor delegate to the IKVM runtime's
 * writeObject and readObject, so the same field set is written and read.
 */
using System;
using System.Runtime.Serialization;
using be.business.connector.recipe.patient.domain;
using ikvm.@internal;
using IKVM.Attributes;
using java.io;
using java.lang;
using javax.xml.bind.annotation;
using Object = java.lang.Object;
using Serializable = java.io.Serializable;

namespace be.business.connector.recipe.patient.domain
{
	[global::System.Serializable]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(propOrder=new string[]
	{
		"getVisionResultSealed"
	}, Name="getVisionResponse")]
	[XmlRootElement(Name="getVisionResponse", Namespace="http://services.recipe.be/patient")]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"java.io.Serializable"
	})]
	public class GetVisionResponse : Object, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Java serialization version id; a different value would stop earlier serialized instances
		// from loading.
		private const long serialVersionUID = 1L;

		// Listed in propOrder by its field name, so renaming the field without updating propOrder
		// breaks the XML binding; on the wire the element is written as GetVisionResultSealed.
		[global::javax.xml.bind.annotation.XmlElement(Name="GetVisionResultSealed")]
		protected internal byte[] getVisionResultSealed;

		[LineNumberTable(new byte[]
		{
			159,
			167,
			104
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetVisionResponse()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			176,
			104,
			103
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetVisionResponse(byte[] getVisionResultSealed)
		{
			GetVisionResponse getVisionResponse = this;
			// Keeps the caller's array itself, so later edits to it change this response.
			this.getVisionResultSealed = getVisionResultSealed;
		}

		public virtual byte[] getGetVisionResultSealed()
		{
			return this.getVisionResultSealed;
		}

		public virtual void setGetVisionResultSealed(byte[] value)
		{
			this.getVisionResultSealed = value;
		}

		// Converts to java.io.Serializable through Serializable.Cast for Java APIs that require
		// that type.
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator Serializable(GetVisionResponse obj)
		{
			return Serializable.Cast(obj);
		}

		// Virtual, so a subclass can change what is written; whatever it writes must still be
		// readable by readObject in the deserializing constructor.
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

		// Deserialization constructor used by .NET; fields come only from info via readObject.
		[global::IKVM.Attributes.HideFromJava]
		protected GetVisionResponse(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
