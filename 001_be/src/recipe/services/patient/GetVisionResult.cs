/*
 * Holds the unsealed vision answer: a free-text vision string and a VisionOtherPrescribers value,
 * added after the elements inherited from ResponseType. Both elements are optional, so either may
 * be null after unmarshalling. The two fields are typed differently: vision is an open string,
 * while visionOtherPrescribers is limited to whatever values its type allows.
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
	/// The executors' vision and the other prescribers' vision of the prescription.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "getVisionResult", "propOrder", new object[] { (byte)91, "vision", "visionOtherPrescribers" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class GetVisionResult : global::be.recipe.services.core.ResponseType
	{
		// A plain string with no fixed set of values in this class. Null means the element was not
		// sent.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "vision" })]
		protected internal string vision;

		// XmlSchemaType string makes this appear as text in the XML. JAXB maps that text to and
		// from VisionOtherPrescribers.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "visionOtherPrescribers" })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.core.VisionOtherPrescribers visionOtherPrescribers;

		// JAXB uses this constructor, and both fields start null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetVisionResult()
		{
		}

		public virtual string getVision()
		{
			return vision;
		}

		public virtual void setVision(string value)
		{
			vision = value;
		}

		// Can return null when the element was absent, so check for it before using the value.
		public virtual global::be.recipe.services.core.VisionOtherPrescribers getVisionOtherPrescribers()
		{
			return visionOtherPrescribers;
		}

		public virtual void setVisionOtherPrescribers(global::be.recipe.services.core.VisionOtherPrescribers value)
		{
			visionOtherPrescribers = value;
		}
	}
}
