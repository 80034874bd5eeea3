/*
 * Describes one item of a patient prescription list by a single optional rid string, bound by JAXB
 * field access. Because the rid is not marked required, an item can unmarshal with a null rid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.patient
{
	/// <summary>
	/// One entry of a patient prescription list, named by its RID.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listPatientPrescriptionsItem", "propOrder", new object[] { (byte)91, "rid" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class ListPatientPrescriptionsItem : global::java.lang.Object
	{
		// Optional element. When it is absent the field stays null, so callers should check before
		// using it as a key.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "rid" })]
		protected internal string rid;

		// JAXB creates the item through this constructor, and rid starts null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListPatientPrescriptionsItem()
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
	}
}
