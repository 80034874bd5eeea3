/*
 * Abstract XML-binding base for the statements in a SAML assertion. It declares no fields, so
 * subclasses carry all content, and it makes every subclass .NET ISerializable. Both directions of
 * that serialization go through the Java runtime's object serialization: GetObjectData writes the
 * object's state into the SerializationInfo, and the protected constructor reads it back into a
 * fresh instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace oasis.names.tc.saml._2_0.assertion
{
	/// <summary>
	/// Base of the statements an assertion makes (authentication, attributes, decisions).
	/// </summary>
	[Serializable]
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "StatementAbstractType", "propOrder", new object[] { (byte)91 } })]
	public abstract class StatementAbstractType : global::java.lang.Object, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected StatementAbstractType()
		{
		}

		// Serialization goes through the Java runtime, so both platforms read the same form.
		[System.Security.SecurityCritical]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		// The explicit interface form only forwards. A subclass changes serialization by
		// overriding the protected virtual GetObjectData, not this method.
		[System.Security.SecurityCritical]
		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Deserialization constructor: the .NET formatter calls it with the data GetObjectData
		// stored, and readObject fills this instance's fields from that data.
		[HideFromJava]
		protected StatementAbstractType(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
