/*
 * Extends ExecutorRequest, so its XML holds the inherited party identification followed by rid,
 * symmKey, version and alreadyDelivered, in that order. rid and symmKey are marked required, while
 * version and alreadyDelivered are optional. Fields are bound directly, and the accessors add no
 * checks.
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
	/// Asks for one prescription; alreadyDelivered also returns prescriptions already delivered
	/// instead of putting the prescription in process.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "getPrescriptionForExecutorParam", "propOrder", new object[] { (byte)91, "rid", "symmKey", "version", "alreadyDelivered" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class GetPrescriptionForExecutorParam : ExecutorRequest
	{
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "rid", "required", true })]
		protected internal string rid;

		// The setter keeps the caller's array itself. Wiping or changing that array afterwards
		// also changes what is marshalled.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "symmKey", "required", true })]
		protected internal byte[] symmKey;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "version" })]
		protected internal string version;

		// A boxed Boolean: null omits the element, which is different from an explicit false.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "alreadyDelivered" })]
		protected internal global::java.lang.Boolean alreadyDelivered;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetPrescriptionForExecutorParam()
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

		// Returns the same key array that was set, not a copy.
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual string getVersion()
		{
			return version;
		}

		public virtual void setVersion(string value)
		{
			version = value;
		}

		public virtual global::java.lang.Boolean isAlreadyDelivered()
		{
			return alreadyDelivered;
		}

		public virtual void setAlreadyDelivered(global::java.lang.Boolean value)
		{
			alreadyDelivered = value;
		}
	}
}
