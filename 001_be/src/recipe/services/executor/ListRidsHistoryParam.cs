/*
 * Holds the unsealed inner query for a RID-history lookup and extends ExecutorRequest, so it also
 * carries whatever that base defines. JAXB writes symmKey, activeResults, page, session and
 * breakTheGlass in that order. Only symmKey is marked required. The other four may stay null, and
 * a null one is left out of the XML.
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
	/// Asks for the prescription ids (RIDs) a patient had, active ones only or all.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listRidsHistoryParam", "propOrder", new object[] { (byte)91, "symmKey", "activeResults", "page", "session", "breakTheGlass" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class ListRidsHistoryParam : ExecutorRequest
	{
		// The setter keeps the caller's array, not a copy, so wiping or reusing that array before
		// marshalling changes the key that is sent.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "symmKey", "required", true })]
		protected internal byte[] symmKey;

		// Boxed, so there are three states: true, false, or null when unset, in which case no
		// activeResults element is written.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "activeResults" })]
		protected internal global::java.lang.Boolean activeResults;

		// Optional paging window; when it is null, no page element is written.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "page" })]
		protected internal global::be.recipe.services.core.Page page;

		// Opaque bytes that nothing in this class reads or checks.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "session" })]
		protected internal byte[] session;

		// Optional; when it is null, no breakTheGlass element is written.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "breakTheGlass" })]
		protected internal BreakTheGlass breakTheGlass;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListRidsHistoryParam()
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

		// Uses the is prefix of a boolean property but returns the boxed value, so callers must
		// check for null before calling booleanValue on it.
		public virtual global::java.lang.Boolean isActiveResults()
		{
			return activeResults;
		}

		public virtual void setActiveResults(global::java.lang.Boolean value)
		{
			activeResults = value;
		}

		public virtual global::be.recipe.services.core.Page getPage()
		{
			return page;
		}

		public virtual void setPage(global::be.recipe.services.core.Page value)
		{
			page = value;
		}

		public virtual byte[] getSession()
		{
			return session;
		}

		public virtual void setSession(byte[] value)
		{
			session = value;
		}

		public virtual BreakTheGlass getBreakTheGlass()
		{
			return breakTheGlass;
		}

		public virtual void setBreakTheGlass(BreakTheGlass value)
		{
			breakTheGlass = value;
		}
	}
}
