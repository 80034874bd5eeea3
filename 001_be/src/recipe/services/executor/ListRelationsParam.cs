/*
 * Models the listRelationsParam type, which extends ExecutorRequest with a required symmKey byte
 * array and an optional session byte array. JAXB writes these two after the inherited content. The
 * accessors store and return both arrays by reference.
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
	/// Asks for the mandates (relations) of a mandate holder; the session of the previous call is sent back.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listRelationsParam", "propOrder", new object[] { (byte)91, "symmKey", "session" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class ListRelationsParam : ExecutorRequest
	{
		// This is required in the schema but not checked here. The array is kept as given, not
		// copied, so wiping the caller's array afterwards also changes what this object holds.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "symmKey", "required", true })]
		protected internal byte[] symmKey;

		// This element is optional, and a null value leaves it out of the XML.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "session" })]
		protected internal byte[] session;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListRelationsParam()
		{
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual byte[] getSession()
		{
			return session;
		}

		public virtual void setSession(byte[] value)
		{
			session = value;
		}
	}
}
