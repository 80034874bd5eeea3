/*
 * Holds a SAML 2.0 authorization decision statement for JAXB binding. It has one or more Action
 * elements, an optional Evidence element, and the required Resource and Decision attributes.
 * Actions are reached only through the lazily created list from getAction; the other members have
 * plain getters and setters.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using javax.xml.bind.annotation;

namespace oasis.names.tc.saml._2_0.assertion
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "AuthzDecisionStatementType", propOrder = new string[]
	{
		"action",
		"evidence"
	})]
	[Serializable]
	public class AuthzDecisionStatementType : StatementAbstractType
	{
		// The generic signature gives ActionType as the element type; the XML may repeat Action,
		// and each occurrence is one entry in this list.
		[Signature("Ljava/util/List<Loasis/names/tc/saml/_2_0/assertion/ActionType;>;")]
		[XmlElement(name = "Action", required = true)]
		protected internal global::java.util.List action;
		
		[XmlElement(name = "Evidence")]
		protected internal EvidenceType evidence;
		
		[XmlAttribute(name = "Resource", required = true)]
		[XmlSchemaType(name = "anyURI")]
		protected internal string resource;
		
		// Required attribute bound to DecisionType; a null value leaves the attribute out.
		[XmlAttribute(name = "Decision", required = true)]
		protected internal DecisionType decision;
		
		[LineNumberTable(41)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AuthzDecisionStatementType()
		{
		}
		
		[Signature("()Ljava/util/List<Loasis/names/tc/saml/_2_0/assertion/ActionType;>;")]
		[LineNumberTable(new byte[]
		{
			28, 104, 139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getAction()
		{
			// The list is created on first access, so callers never get null and there is no
			// setter. A fresh instance returns an empty ArrayList, and later calls return that
			// same list, which callers fill in place.
			if ((this.action)== null)
			{
				this.action = new global::java.util.ArrayList();
			}
			return this.action;
		}
		
		public virtual EvidenceType getEvidence()
		{
			return evidence;
		}
		
		public virtual void setEvidence(EvidenceType value)
		{
			evidence = value;
		}
		
		public virtual string getResource()
		{
			return resource;
		}
		
		public virtual void setResource(string value)
		{
			resource = value;
		}
		
		public virtual DecisionType getDecision()
		{
			return decision;
		}
		
		public virtual void setDecision(DecisionType value)
		{
			decision = value;
		}
		
		// Deserialization constructor that only forwards to the base class.
		[HideFromJava]
		protected AuthzDecisionStatementType(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b) : base(a, b)
		{
		}
	}
}
