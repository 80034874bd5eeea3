/*
 * The feedback param, which extends ExecutorRequest, so it carries whatever that base type adds
 * along with four required elements written in this order: rid, prescriberId, content and symmKey.
 * JAXB binds the fields directly, and every setter stores its value without checking it.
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
	/// Feedback from the executor to the prescriber of a prescription.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "createFeedbackParam", "propOrder", new object[] { (byte)91, "rid", "prescriberId", "content", "symmKey" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class CreateFeedbackParam : ExecutorRequest
	{
		// The required flag describes the schema only; no code here checks for null or an empty
		// string.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "rid", "required", true })]
		protected internal string rid;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescriberId", "required", true })]
		protected internal string prescriberId;

		// Feedback text sealed for the prescriber.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "content", "required", true })]
		protected internal byte[] content;

		// Like content, this is written as base64 text in the XML.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "symmKey", "required", true })]
		protected internal byte[] symmKey;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CreateFeedbackParam()
		{
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual string getPrescriberId()
		{
			return prescriberId;
		}

		public virtual void setPrescriberId(string value)
		{
			prescriberId = value;
		}

		// Returns the same array that was stored, so changing it changes the request.
		public virtual byte[] getContent()
		{
			return content;
		}

		public virtual void setContent(byte[] value)
		{
			content = value;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setSymmKey(byte[] value)
		{
			// Keeps the caller's array by reference, with no copy and no null check.
			symmKey = value;
		}
	}
}
