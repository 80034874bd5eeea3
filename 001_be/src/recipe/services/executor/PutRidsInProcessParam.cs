/*
 * Extends ExecutorRequest with a list of rid strings and a symmKey byte array, marshalled in that
 * order. The rids list has no setter: getRids creates an empty ArrayList on first use and returns
 * that same list on every later call, so callers add rids to it in place.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlTypeAttribute(name="putRidsInProcessParam", propOrder=(new global::System.String[] { "rids", "symmKey" })), global::javax.xml.bind.annotation.XmlRootElementAttribute(@namespace="http://services.recipe.be/executor")]
	public class PutRidsInProcessParam : global::be.recipe.services.executor.ExecutorRequest
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(required=true), global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		protected internal global::java.util.List rids;
		// Required element; the byte array is carried as base64 in XML.
		[global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
		protected internal byte[] symmKey;
		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(46)]
		public PutRidsInProcessParam()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 28, 104, 139 }), Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual global::java.util.List getRids()
		{
			// Lazy creation means getRids never returns null. An XML document with no rids
			// elements yields an empty list.
			if (rids == null)
			{
				rids = new global::java.util.ArrayList();
			}
			return rids;
		}
		
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
