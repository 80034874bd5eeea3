using IKVM.Attributes;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// Byte helpers of the connector: GZIP compression of prescription, notification and
	/// feedback content (compressed before sealing, decompressed after unsealing), reading
	/// streams and class-path resources, and showing bytes as text.
	/// </summary>
	public class IOUtils : global::java.lang.Object
	{
		private IOUtils()
		{
		}

		/// <summary>
		/// GZIP-compresses the bytes; null stays null.
		/// </summary>
		[Throws(new string[] { "java.io.IOException" })]
		public static byte[] compress(byte[] input)
		{
			if (input == null)
			{
				return null;
			}
			global::java.io.ByteArrayOutputStream output = new global::java.io.ByteArrayOutputStream();
			global::java.util.zip.GZIPOutputStream gzip = new global::java.util.zip.GZIPOutputStream(output);
			try
			{
				gzip.write(input);
			}
			finally
			{
				// Closing finishes the GZIP trailer, so the bytes are complete only after this.
				gzip.close();
			}
			return output.toByteArray();
		}

		/// <summary>
		/// Reverses compress; null stays null. Bytes that are not GZIP data throw an IOException.
		/// </summary>
		[Throws(new string[] { "java.io.IOException" })]
		public static byte[] decompress(byte[] input)
		{
			if (input == null)
			{
				return null;
			}
			global::java.util.zip.GZIPInputStream gzip = new global::java.util.zip.GZIPInputStream(new global::java.io.ByteArrayInputStream(input));
			try
			{
				return getBytes(gzip);
			}
			finally
			{
				gzip.close();
			}
		}

		/// <summary>
		/// Reads the stream to its end and returns what it held; the stream is left open.
		/// </summary>
		[Throws(new string[] { "java.io.IOException" })]
		public static byte[] getBytes(global::java.io.InputStream input)
		{
			global::java.io.ByteArrayOutputStream output = new global::java.io.ByteArrayOutputStream();
			byte[] buffer = new byte[4096];
			int read;
			while ((read = input.read(buffer)) != -1)
			{
				output.write(buffer, 0, read);
			}
			return output.toByteArray();
		}

		/// <summary>
		/// Opens a class-path resource of the connector, e.g. "/connector-default.properties";
		/// when no such resource exists, a file of that name is opened instead. Returns null when
		/// neither exists.
		/// </summary>
		public static global::java.io.InputStream getResourceAsStream(string resource)
		{
			global::java.io.InputStream stream = global::ikvm.@internal.ClassLiteral<IOUtils>.Value.getResourceAsStream(resource);
			if (stream != null)
			{
				return stream;
			}
			global::java.io.File file = new global::java.io.File(resource);
			if (file.exists())
			{
				try
				{
					return new global::java.io.FileInputStream(file);
				}
				catch (global::java.io.FileNotFoundException)
				{
					return null;
				}
			}
			return null;
		}

		/// <summary>
		/// The bytes read as UTF-8 text, e.g. a decrypted KMEHR prescription; null gives null.
		/// </summary>
		public static string strConvert(byte[] bytes)
		{
			if (bytes == null)
			{
				return null;
			}
			return global::System.Text.Encoding.UTF8.GetString(bytes);
		}
	}
}
