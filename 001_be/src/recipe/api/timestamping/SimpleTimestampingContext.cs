/*
 * Wraps encrypted bytes in a minimal timestamped form and takes them out again. compact writes the
 * marker byte 'M' followed by the input, and encrypted checks for that marker and returns the
 * rest. The two methods are inverses: passing the output of compact to encrypted gives back the
 * original bytes. Only the marker is added, so no actual timestamp is stored.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using be.recipe.api.crypto;
using java.io;
using java.lang;
using java.nio.charset;

namespace be.recipe.api.timestamping
{
	[SourceFile("SimpleTimestampingContext.java")]
	[Implements(new string[]
	{
		"be.recipe.api.crypto.Message$Encrypted$Timestamped$Context"
	})]
  public class SimpleTimestampingContext : java.lang.Object, Message.Encrypted.Timestamped.Context, Message.Encrypted.Timestamped.Compactor, Message.Encrypted.Timestamped.Extractor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 154, 102, 104, 103, 118, 62, 230, 61, 223,
			74, 98
		})]
		public virtual byte[] compact(byte[] bytes)
		{
			try
			{
				ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
				try
				{
					// The marker comes first so that encrypted can recognise the format. For
					// example, input {1, 2} becomes {'M', 1, 2}.
					byteArrayOutputStream.write('M');
					byteArrayOutputStream.write(bytes);
					return byteArrayOutputStream.toByteArray();
				}
				finally
				{
					byteArrayOutputStream.close();
				}
			}
			catch (IOException ex)
			{
				// The stream is held in memory, so IOException is not expected; it is wrapped to
				// satisfy the interface signature, which has no checked exception.
				throw new RuntimeException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 165, 127, 3, 107, 102, 108, 118, 62, 6,
			191, 74, 98
		})]
		public virtual byte[] encrypted(byte[] bytes)
		{
			// The first byte is decoded as UTF-8 and compared with "M". Any other first byte gives
			// ExtractionFailed. An empty array fails earlier, at bytes[0], with an index
			// exception.
			if (!java.lang.String.instancehelper_equals(java.lang.String.newhelper(new byte[]
			{
				bytes[0]
			}, StandardCharsets.UTF_8), "M"))
			{
				throw new Message.Encrypted.Timestamped.ExtractionFailed();
			}
			try
			{
				ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
				try
				{
					// Copies everything after the marker. For example, {'M', 1, 2} gives {1, 2},
					// and {'M'} alone gives an empty array.
					byteArrayOutputStream.write(bytes, 1, bytes.Length - 1);
					return byteArrayOutputStream.toByteArray();
				}
				finally
				{
					byteArrayOutputStream.close();
				}
			}
			catch (IOException ex)
			{
				throw new RuntimeException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(10)]
		public SimpleTimestampingContext()
		{
		}
	}
}
