/*
 * Holds the SAML SubjectLocality element as two optional string attributes, Address and DNSName,
 * with plain getters and setters.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using javax.xml.bind.annotation;

namespace oasis.names.tc.saml._2_0.assertion
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "SubjectLocalityType")]
	public class SubjectLocalityType : global::java.lang.Object
	{
		/// <summary>
		/// Plain string with no format check; null leaves the Address attribute out.
		/// </summary>
		[XmlAttribute(name = "Address")]
		protected internal string address;
		
		[XmlAttribute(name = "DNSName")]
		protected internal string dnsName;
		
		[LineNumberTable(30)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SubjectLocalityType()
		{
		}
		
		public virtual string getAddress()
		{
			return address;
		}
		
		public virtual void setAddress(string value)
		{
			address = value;
		}
		
		public virtual string getDNSName()
		{
			return dnsName;
		}
		
		public virtual void setDNSName(string value)
		{
			dnsName = value;
		}
	}
}
