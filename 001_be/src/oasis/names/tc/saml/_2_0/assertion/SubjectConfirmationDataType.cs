/*
 * Holds the optional attributes of a SAML SubjectConfirmationData element, each behind a plain
 * getter and setter. The accessor type is FIELD, so JAXB reads and writes the fields directly, and
 * the accessors play no part in XML binding. The two times pass through the calendar adapter named
 * on their attributes as they are read and written. The empty propOrder means no child elements or
 * text are bound; only the five attributes are.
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
	/// When, where and for whom the subject may be confirmed.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "SubjectConfirmationDataType", "propOrder", new object[] { (byte)91 } })]
	public class SubjectConfirmationDataType : global::java.lang.Object
	{
		// Start of the validity window. SAML treats it as inclusive, so the data is usable from
		// this instant on. Null leaves the attribute out of the XML, and then there is no lower
		// bound.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "NotBefore" })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal global::java.util.Calendar notBefore;

		// End of the window, which is exclusive. With NotBefore 10:00:00 and NotOnOrAfter
		// 10:05:00, 10:04:59 is inside the window and 10:05:00 is already outside it.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "NotOnOrAfter" })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal global::java.util.Calendar notOnOrAfter;

		// Kept as a plain string, and null omits the attribute when written.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "Recipient" })]
		protected internal string recipient;

		// ID of the request this confirmation answers, matched as a plain string.
		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "InResponseTo" })]
		protected internal string inResponseTo;

		[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "Address" })]
		protected internal string address;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SubjectConfirmationDataType()
		{
		}

		public virtual global::java.util.Calendar getNotBefore()
		{
			return notBefore;
		}

		// Stores the caller's Calendar object itself, not a copy. Later changes to that object
		// show through getNotBefore and in what is marshalled, so pass a separate instance for
		// each value.
		public virtual void setNotBefore(global::java.util.Calendar value)
		{
			notBefore = value;
		}

		public virtual global::java.util.Calendar getNotOnOrAfter()
		{
			return notOnOrAfter;
		}

		// Shares the caller's object in the same way as setNotBefore. Neither setter compares the
		// two times, so keeping NotBefore earlier than NotOnOrAfter is up to the caller.
		public virtual void setNotOnOrAfter(global::java.util.Calendar value)
		{
			notOnOrAfter = value;
		}

		public virtual string getRecipient()
		{
			return recipient;
		}

		public virtual void setRecipient(string value)
		{
			recipient = value;
		}

		public virtual string getInResponseTo()
		{
			return inResponseTo;
		}

		public virtual void setInResponseTo(string value)
		{
			inResponseTo = value;
		}

		public virtual string getAddress()
		{
			return address;
		}

		public virtual void setAddress(string value)
		{
			address = value;
		}
	}
}
