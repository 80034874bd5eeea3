/*
 * Holds language-tagged text, bound by JAXB straight to its fields.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="messageText", propOrder=new string[] {"value"})]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MessageText
	{
		// XmlValue makes this the element's text content, not a child element.
		[XmlValue]
		protected internal string value;

		// Becomes the language attribute on that element; it is not marked required, so a null
		// value simply leaves the attribute out.
		[XmlAttribute(name="language")]
		protected internal string language;

		[LineNumberTable(41)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MessageText() : base()
		{
		}

		public virtual void setLanguage(string value)
		{
			this.language = value;
		}

		public virtual void setValue(string value)
		{
			this.value = value;
		}

		public virtual string getValue()
		{
			return this.value;
		}

		public virtual string getLanguage()
		{
			return this.language;
		}
	}
}
