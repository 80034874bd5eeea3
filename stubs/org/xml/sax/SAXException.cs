// Stand-in for org.xml.sax.SAXException (SAX): an XML parsing error.
namespace org.xml.sax
{
	public class SAXException : java.lang.Exception
	{
		public SAXException(string message) : base(message)
		{
		}

		public SAXException(string message, System.Exception e) : base(message, e)
		{
		}
	}
}
