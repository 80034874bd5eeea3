/*
 * Inner result of the feedback-flag update. Its propOrder is empty and it declares no fields, so
 * its XML holds only what ResponseType contributes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// No fields beyond ResponseType.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "updateFeedbackFlagResult", "propOrder", new object[] { (byte)91 } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/prescriber" })]
	public class UpdateFeedbackFlagResult : global::be.recipe.services.core.ResponseType
	{
		// A public no-argument constructor, needed for JAXB to create the object when reading XML.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UpdateFeedbackFlagResult()
		{
		}
	}
}
