// Stand-in for org.xml.sax.InputSource (SAX): where an XML document is read from (character stream, byte stream or system id).
namespace org.xml.sax
{
	public class InputSource
	{
		private java.io.Reader characterStream;

		private java.io.InputStream byteStream;

		private string systemId;

		public InputSource(java.io.Reader characterStream)
		{
			this.characterStream = characterStream;
		}

		public InputSource(java.io.InputStream byteStream)
		{
			this.byteStream = byteStream;
		}

		public InputSource(string systemId)
		{
			this.systemId = systemId;
		}

		public virtual java.io.Reader getCharacterStream()
		{
			return characterStream;
		}

		public virtual java.io.InputStream getByteStream()
		{
			return byteStream;
		}

		public virtual string getSystemId()
		{
			return systemId;
		}
	}
}
