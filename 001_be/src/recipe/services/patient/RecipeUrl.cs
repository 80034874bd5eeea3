/*
 * A one-field JAXB type in the patient namespace that carries a single url element as plain text.
 * Nothing checks that the text is a well-formed address, and a null or empty value passes through
 * the accessors unchanged.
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
	/// An address handed to the patient.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "recipeUrl", "propOrder", new object[] { (byte)91, "url" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class RecipeUrl : global::java.lang.Object
	{
		// Not marked required, so a null url is simply omitted from the XML.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "url" })]
		protected internal string url;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RecipeUrl()
		{
		}

		public virtual string getUrl()
		{
			return url;
		}

		public virtual void setUrl(string value)
		{
			url = value;
		}
	}
}
