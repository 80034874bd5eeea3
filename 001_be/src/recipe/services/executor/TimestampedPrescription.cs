/*
 * Wraps one PrescriptionWithSecurityToken as a root element in the executor namespace. The XmlType
 * name is empty, which makes the type anonymous in the schema. The element and its content are
 * therefore defined together rather than as a named, reusable type.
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
	/// Root element around a prescription and its security token, as kept by the timestamping context.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "prescriptionWithSecurityToken" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class TimestampedPrescription : global::java.lang.Object
	{
		// Marked required; the setter stores the given object by reference, so later changes made
		// through that object appear here.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescriptionWithSecurityToken", "required", true })]
		protected internal PrescriptionWithSecurityToken prescriptionWithSecurityToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TimestampedPrescription()
		{
		}

		public virtual PrescriptionWithSecurityToken getPrescriptionWithSecurityToken()
		{
			return prescriptionWithSecurityToken;
		}

		// Accepts null, in which case no element is written despite the required flag.
		public virtual void setPrescriptionWithSecurityToken(PrescriptionWithSecurityToken value)
		{
			prescriptionWithSecurityToken = value;
		}
	}
}
