/*
 * Holds the header shared by every request type in this namespace. It consists of the optional
 * ProgramId element plus two required XML attributes: Id and IssueInstant. Subclasses add their
 * secured elements, and JAXB writes this base element before them. Binary serialization goes
 * through ISerializable: the explicit interface method forwards to a protected virtual method.
 * Both that method and the deserialization constructor hand the work to the IKVM runtime, and
 * every subclass constructor chains to this one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Base of every v4 request: the program that sends it, a message id and the time it was issued.
	/// The secured payload is added by each subclass.
	/// </summary>
	[Serializable]
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "RequestType", "propOrder", new object[] { (byte)91, "programId" } })]
	public abstract class RequestType : global::java.lang.Object, ISerializable
	{
		// The only element of the base type and the only propOrder entry, because the other two
		// members are attributes. It is not required, so it can stay null.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramId" })]
		protected internal string programId;

		// Written as the required Id attribute, so it must be set before marshalling. Any string
		// is accepted here, with no format check.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "Id", "required", true })]
		protected internal string id;

		// Written as the required IssueInstant attribute with schema type dateTime. The adapter
		// converts between the Joda DateTime and its XML text. A null value would leave out an
		// attribute the schema demands.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "IssueInstant", "required", true })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/JodaDateTimeAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal global::org.joda.time.DateTime issueInstant;

		// Protected because the class is abstract; all three header fields start null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected RequestType()
		{
		}

		public virtual string getProgramId()
		{
			return programId;
		}

		public virtual void setProgramId(string value)
		{
			programId = value;
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual void setId(string value)
		{
			id = value;
		}

		// Returns the Joda DateTime reference as stored.
		public virtual global::org.joda.time.DateTime getIssueInstant()
		{
			return issueInstant;
		}

		public virtual void setIssueInstant(global::org.joda.time.DateTime value)
		{
			issueInstant = value;
		}

		// Serialization goes through the Java runtime, so both platforms read the same form.
		[System.Security.SecurityCritical]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Hands the whole object graph to IKVM's writeObject. The stored form is therefore the
			// one the Java side also uses.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		// The explicit interface implementation forwards to the virtual method, so an override in
		// a subclass is the one the formatter reaches.
		[System.Security.SecurityCritical]
		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected RequestType(SerializationInfo info, StreamingContext context)
		{
			// Reads the stored state back through IKVM's readObject. Each subclass deserialization
			// constructor passes straight through to this one.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
