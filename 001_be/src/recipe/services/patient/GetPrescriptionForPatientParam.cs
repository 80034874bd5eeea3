/*
 * Parameters for a single prescription fetch: a required rid, a required symmKey byte array and an
 * optional version. These come on top of the party fields inherited from PartyIdentification. In
 * the XML, the inherited fields are laid out first, followed by these fields in propOrder order.
 */
using System;
using IKVM.Attributes;
using be.recipe.services.core;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "getPrescriptionForPatientParam", "propOrder", new object[] { (byte)91, "rid", "symmKey", "version" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class GetPrescriptionForPatientParam : PartyIdentification
	{
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal string rid;

		// Stored and returned as the same array reference, so whoever holds the array can still
		// change it after setSymmKey.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal byte[] symmKey;

		// Unannotated and therefore optional; null leaves the element out.
		protected internal string version;

		[LineNumberTable((ushort) 47)]
		public GetPrescriptionForPatientParam()
		{
		}

		public virtual void setRid(string value)
		{
			this.rid = value;
		}

		public virtual void setSymmKey(byte[] value)
		{
			this.symmKey = value;
		}

		public virtual string getRid()
		{
			return this.rid;
		}

		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}

		public virtual string getVersion()
		{
			return this.version;
		}

		public virtual void setVersion(string value)
		{
			this.version = value;
		}
	}
}
