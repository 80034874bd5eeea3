/*
 * Holds one entry of a history list: a RID string, a PrescriptionStatus value and a vision string.
 * Each is optional and each is bound as its own XML element in that order. Any of them may be null
 * after unmarshalling when its element is missing.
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
	/// One RID of the history with its status and vision.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listRidsHistoryResultItem", "propOrder", new object[] { (byte)91, "rid", "prescriptionStatus", "vision" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class ListRidsHistoryResultItem : global::java.lang.Object
	{
		// Optional here, unlike the rid in UpdateReservationParam, which is marked required.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "rid" })]
		protected internal string rid;

		// The XmlSchemaType name string makes the status appear as a plain string in the schema;
		// its text form comes from the PrescriptionStatus type, which is not defined here.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescriptionStatus" })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;

		// Free text as far as this class is concerned; no length or format is checked.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "vision" })]
		protected internal string vision;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListRidsHistoryResultItem()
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

		// Returns null when the prescriptionStatus element was absent.
		public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}

		public virtual string getVision()
		{
			return vision;
		}

		public virtual void setVision(string value)
		{
			vision = value;
		}
	}
}
