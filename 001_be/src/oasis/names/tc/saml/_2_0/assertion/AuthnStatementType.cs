/*
 * Holds one SAML 2.0 authentication statement for JAXB XML binding. It has the child elements
 * SubjectLocality and AuthnContext, written in that order, and the attributes AuthnInstant,
 * SessionIndex and SessionNotOnOrAfter. JAXB reads and writes the fields directly because the
 * access type is FIELD, so the getters and setters are plain pass-throughs for application code.
 * Both date attributes are converted by CalendarAdapter and typed as xsd:dateTime.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

using be.recipe.common.util;

namespace oasis.names.tc.saml._2_0.assertion
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "AuthnStatementType", propOrder = new string[]
	{
		"subjectLocality",
		"authnContext"
	})]
	[Serializable]
	public class AuthnStatementType : StatementAbstractType
	{
		// Optional child element; a null value means no SubjectLocality element is written.
		[XmlElement(name = "SubjectLocality")]
		protected internal SubjectLocalityType subjectLocality;
		
		// Flagged required in the binding, but setAuthnContext accepts any value, including null,
		// so a caller must set this before marshalling.
		[XmlElement(name = "AuthnContext", required = true)]
		protected internal AuthnContextType authnContext;
		
		// Required xsd:dateTime attribute; CalendarAdapter converts between its text form and the
		// Calendar held here.
		[XmlAttribute(name = "AuthnInstant", required = true)]
		[XmlJavaTypeAdapter(typeof(CalendarAdapter))]
		[XmlSchemaType(name = "dateTime")]
		protected internal global::java.util.Calendar authnInstant;
		
		[XmlAttribute(name = "SessionIndex")]
		protected internal string sessionIndex;
		
		// Optional session expiry, converted by the same adapter as authnInstant.
		[XmlAttribute(name = "SessionNotOnOrAfter")]
		[XmlJavaTypeAdapter(typeof(CalendarAdapter))]
		[XmlSchemaType(name = "dateTime")]
		protected internal global::java.util.Calendar sessionNotOnOrAfter;
		
		[LineNumberTable(43)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AuthnStatementType()
		{
		}
		
		public virtual SubjectLocalityType getSubjectLocality()
		{
			return subjectLocality;
		}
		
		public virtual void setSubjectLocality(SubjectLocalityType value)
		{
			subjectLocality = value;
		}
		
		public virtual AuthnContextType getAuthnContext()
		{
			return authnContext;
		}
		
		public virtual void setAuthnContext(AuthnContextType value)
		{
			authnContext = value;
		}
		
		public virtual global::java.util.Calendar getAuthnInstant()
		{
			return authnInstant;
		}
		
		public virtual void setAuthnInstant(global::java.util.Calendar value)
		{
			authnInstant = value;
		}
		
		public virtual string getSessionIndex()
		{
			return sessionIndex;
		}
		
		public virtual void setSessionIndex(string value)
		{
			sessionIndex = value;
		}
		
		public virtual global::java.util.Calendar getSessionNotOnOrAfter()
		{
			return sessionNotOnOrAfter;
		}
		
		public virtual void setSessionNotOnOrAfter(global::java.util.Calendar value)
		{
			sessionNotOnOrAfter = value;
		}
		
		// Deserialization constructor for the [Serializable] type; it forwards the info and
		// context to the base constructor and adds nothing.
		[HideFromJava]
		protected AuthnStatementType(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b) : base(a, b)
		{
		}
	}
}
