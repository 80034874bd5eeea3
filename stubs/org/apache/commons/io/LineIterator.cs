// Stand-in for org.apache.commons.io.LineIterator (Commons IO): reads a text reader one line at a time.
using System.IO;

namespace org.apache.commons.io
{
	public class LineIterator
	{
		private readonly TextReader reader;

		private string cachedLine;

		private bool finished;

		internal LineIterator(TextReader reader)
		{
			this.reader = reader;
		}

		/// <summary>Reads ahead one line; at the end of the input the reader is closed.</summary>
		public virtual bool hasNext()
		{
			if (cachedLine != null)
			{
				return true;
			}
			if (finished)
			{
				return false;
			}
			try
			{
				cachedLine = reader.ReadLine();
			}
			catch (IOException e)
			{
				close();
				throw new java.lang.IllegalStateException(e.Message);
			}
			if (cachedLine == null)
			{
				close();
				return false;
			}
			return true;
		}

		public virtual string nextLine()
		{
			if (!hasNext())
			{
				throw new java.util.NoSuchElementException("No more lines");
			}
			string line = cachedLine;
			cachedLine = null;
			return line;
		}

		public virtual void close()
		{
			finished = true;
			cachedLine = null;
			reader.Dispose();
		}

		public static void closeQuietly(LineIterator iterator)
		{
			if (iterator != null)
			{
				iterator.close();
			}
		}
	}
}
