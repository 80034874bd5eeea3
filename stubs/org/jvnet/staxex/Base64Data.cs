// Stand-in for org.jvnet.staxex.Base64Data (StAX-Ex): binary data held for Base64 output, with its MIME type.
namespace org.jvnet.staxex
{
	public class Base64Data
	{
		// The array is kept as given, not copied; only its first dataLen bytes are data.
		private byte[] data;

		private int dataLen;

		private string mimeType;

		public Base64Data()
		{
		}

		public virtual void @set(byte[] data, int len, string mimeType)
		{
			this.data = data;
			this.dataLen = len;
			this.mimeType = mimeType;
		}
	}
}
