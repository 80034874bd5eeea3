/*
 * Holds the inner vision request: the rid of one prescription and a symmetric key, appended after
 * the fields inherited from PartyIdentification. The shape matches GetPrescriptionStatusParam
 * field for field; only the XML type name differs. JAXB writes the base type's elements first,
 * then rid and symmKey.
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
	/// Asks who may see one prescription of the patient.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "getVisionParam", "propOrder", new object[] { (byte)91, "rid", "symmKey" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class GetVisionParam : global::be.recipe.services.core.PartyIdentification
	{
		// Names the prescription whose vision is asked for. It is flagged required, but no check
		// is made here.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "rid", "required", true })]
		protected internal string rid;

		// The caller must keep this key, because the GetVisionResponse bytes are unsealed with the
		// key that was sent here.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "symmKey", "required", true })]
		protected internal byte[] symmKey;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetVisionParam()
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

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setSymmKey(byte[] value)
		{
			// Stores the reference without copying it. Reusing the buffer afterwards would also
			// change the key held here.
			symmKey = value;
		}
	}
}
