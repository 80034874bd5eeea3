/*
 * Binds a list-RIDs-history call to XML using JAXB field access, so the three fields are read and
 * written directly, not through the getters. They are written in propOrder: the sealed param
 * bytes, then ProgramIdentification, then Mguid. All three are marked required. The class stores
 * and returns the sealed bytes as given and never opens them. It has the same shape as
 * ListRidsInProcess and MarkAsArchived.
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
	/// Outer request: the param is sent sealed, while the program id and Mguid stay readable.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listRidsHistory", "propOrder", new object[] { (byte)91, "listRidsHistoryParamSealed", "programIdentification", "mguid" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class ListRidsHistory : global::java.lang.Object
	{
		// The setter keeps the caller's array rather than a copy, so changing that array after the
		// call changes what gets written.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ListRidsHistoryParamSealed", "required", true })]
		protected internal byte[] listRidsHistoryParamSealed;

		// The wire name starts with a capital letter while the field does not, so renaming the
		// field leaves the XML unchanged but editing the attribute does not.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true })]
		protected internal string programIdentification;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true })]
		protected internal string mguid;

		// Leaves every field null; JAXB relies on this no-argument constructor to create instances
		// when unmarshalling.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListRidsHistory()
		{
		}

		public virtual byte[] getListRidsHistoryParamSealed()
		{
			return listRidsHistoryParamSealed;
		}

		public virtual void setListRidsHistoryParamSealed(byte[] value)
		{
			listRidsHistoryParamSealed = value;
		}

		public virtual string getProgramIdentification()
		{
			return programIdentification;
		}

		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

		public virtual string getMguid()
		{
			return mguid;
		}

		public virtual void setMguid(string value)
		{
			mguid = value;
		}
	}
}
