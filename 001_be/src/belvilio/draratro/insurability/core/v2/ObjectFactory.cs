using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.@namespace;

namespace be.belvilio.draratro.insurability.core.v2
{
	/// <summary>
	/// Registry of the insurability core types; the protocol ports list it so JAXB knows the namespace.
	/// </summary>
	[XmlRegistry(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRegistry;" })]
	public class ObjectFactory : global::java.lang.Object
	{


		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectFactory()
		{
		}


	}
}
