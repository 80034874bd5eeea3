// Stand-in for org.apache.commons.io.FileUtils (Commons IO): file and folder helpers, handed on to System.IO.
using System;
using System.IO;
using System.Text;

namespace org.apache.commons.io
{
	public class FileUtils
	{
		public FileUtils()
		{
		}

		/// <summary>Deletes the folder and all it holds; a missing folder is not an error.</summary>
		public static void deleteDirectory(java.io.File directory)
		{
			string path = directory.getAbsolutePath();
			if (!Directory.Exists(path))
			{
				if (File.Exists(path))
				{
					throw new java.io.IOException(path + " is not a directory");
				}
				return;
			}
			try
			{
				Directory.Delete(path, true);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				throw new java.io.IOException("Unable to delete directory " + path + ": " + e.Message);
			}
		}

		/// <summary>
		/// Writes the text in the platform charset (UTF-8 here), replacing the file and making
		/// missing parent folders.
		/// </summary>
		public static void writeStringToFile(java.io.File file, string data)
		{
			writeStringToFile(file, data, (string)null);
		}

		public static void writeStringToFile(java.io.File file, string data, string encoding)
		{
			string path = file.getAbsolutePath();
			try
			{
				string parent = Path.GetDirectoryName(path);
				if (!string.IsNullOrEmpty(parent))
				{
					Directory.CreateDirectory(parent);
				}
				File.WriteAllText(path, data ?? "", charset(encoding));
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				throw new java.io.IOException(e.Message);
			}
		}

		/// <summary>Opens the file for reading line by line; close it with LineIterator.closeQuietly.</summary>
		public static LineIterator lineIterator(java.io.File file, string encoding)
		{
			string path = file.getAbsolutePath();
			try
			{
				return new LineIterator(new StreamReader(path, charset(encoding), false));
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				if (e is FileNotFoundException || e is DirectoryNotFoundException)
				{
					throw new java.io.FileNotFoundException("File '" + path + "' does not exist");
				}
				throw new java.io.IOException(e.Message);
			}
		}

		internal static Encoding charset(string encoding)
		{
			if (encoding == null)
			{
				return new UTF8Encoding(false);
			}
			try
			{
				Encoding e = Encoding.GetEncoding(encoding);
				return e is UTF8Encoding ? new UTF8Encoding(false) : e;
			}
			catch (ArgumentException)
			{
				throw new java.lang.IllegalArgumentException("Unsupported charset: " + encoding);
			}
		}
	}
}
