/*
 * A root XML element in the executor namespace with a required reason and an optional free-text
 * reason, written in the order propOrder gives. JAXB reads and writes the fields directly, and the
 * accessors do no checking.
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
	/// Reason an executor gives to read prescriptions outside the usual rules; the free text is only
	/// meant for the "other" reason.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "breakTheGlass", "propOrder", new object[] { (byte)91, "reasonBreakTheGlass", "otherReasonBreakTheGlass" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class BreakTheGlass : global::java.lang.Object
	{
		// The schema treats this element as required, but the setter accepts null, so the caller
		// has to set a reason before marshalling. XmlSchemaType makes the enum appear as plain
		// string text in the schema.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "reasonBreakTheGlass", "required", true })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.executor.ReasonBreakTheGlass reasonBreakTheGlass;

		// When this is null the element is left out. No code here ties this field to the reason
		// chosen, so the caller must keep that rule.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "otherReasonBreakTheGlass" })]
		protected internal string otherReasonBreakTheGlass;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BreakTheGlass()
		{
		}

		public virtual global::be.recipe.services.executor.ReasonBreakTheGlass getReasonBreakTheGlass()
		{
			return reasonBreakTheGlass;
		}

		// Stores the value as given, including null.
		public virtual void setReasonBreakTheGlass(global::be.recipe.services.executor.ReasonBreakTheGlass value)
		{
			reasonBreakTheGlass = value;
		}

		public virtual string getOtherReasonBreakTheGlass()
		{
			return otherReasonBreakTheGlass;
		}

		public virtual void setOtherReasonBreakTheGlass(string value)
		{
			otherReasonBreakTheGlass = value;
		}
	}
}
