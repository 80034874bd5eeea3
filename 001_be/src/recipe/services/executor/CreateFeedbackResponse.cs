/*
 * Holds the response to a create-feedback call as one opaque byte array, bound to the XML element
 * CreateFeedbackResultSealed in the executor namespace. JAXB reads and writes the field directly
 * because the access type is FIELD, so the getter and setter serve only calling code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Carries the sealed result, to be unsealed with the symmetric key sent in the param.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "createFeedbackResponse", "propOrder", new object[] { (byte)91, "createFeedbackResultSealed" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class CreateFeedbackResponse : global::java.lang.Object
	{
		// The binding marks this element required, yet the setter stores any value, null included.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "CreateFeedbackResultSealed", "required", true })]
		protected internal byte[] createFeedbackResultSealed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CreateFeedbackResponse()
		{
		}

		// Returns the stored array itself, not a copy, so changes made by the caller show up in
		// this object.
		public virtual byte[] getCreateFeedbackResultSealed()
		{
			return createFeedbackResultSealed;
		}

		public virtual void setCreateFeedbackResultSealed(byte[] value)
		{
			createFeedbackResultSealed = value;
		}
	}
}
