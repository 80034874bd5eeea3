/*
 * Turns sealed prescription bytes into a TimestampedPrescription XML document and back, so the
 * three timestamping roles it implements share one JAXB mapping. compact wraps the bytes in a
 * PrescriptionWithSecurityToken and marshals the result, while encrypted unmarshals such a
 * document and returns the same bytes. Both methods use the static JAXBContext built once in the
 * static constructor. Each call creates its own marshaller or unmarshaller, because those are not
 * thread-safe, whereas the context is.
 */
using System;
using System.Runtime.CompilerServices;
using be.recipe.api.crypto;
using be.recipe.services.executor;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using javax.xml.bind;
using ikvm.@internal;

namespace be.recipe.common
{
	[SourceFile("JAXBTimestampingContext.scala")]
	[Implements(new string[]
	{
		"be.recipe.api.crypto.Message$Encrypted$Timestamped$Context"
	})]
	public class JAXBTimestampingContext : java.lang.Object, Message.Encrypted.Timestamped.Context, Message.Encrypted.Timestamped.Compactor, Message.Encrypted.Timestamped.Extractor
	{
		// Built once when the type is initialised; if that fails, the type initializer throws and
		// the class cannot be used at all.
		private static JAXBContext ctx;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void dwi()
		{
		}

		[LineNumberTable(12)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public JAXBTimestampingContext()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			167,
			102,
			107,
			102,
			102,
			103,
			103,
			104,
			120,
			63,
			19,
			235,
			57,
			255,
			126,
			72,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] compact(byte[] it)
		{
			try
			{
				ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
				byte[] result;
				try
				{
					Marshaller marshaller = ctx.createMarshaller();
					TimestampedPrescription timestampedPrescription = new TimestampedPrescription();
					PrescriptionWithSecurityToken prescriptionWithSecurityToken = new PrescriptionWithSecurityToken();
					prescriptionWithSecurityToken.setPrescriptionSealed(it);
					timestampedPrescription.setPrescriptionWithSecurityToken(prescriptionWithSecurityToken);
					marshaller.marshal(timestampedPrescription, byteArrayOutputStream);
					result = byteArrayOutputStream.toByteArray();
				}
				catch (System.Exception ex)
				{
					// Mirrors try-with-resources: the stream is closed on failure as well, any
					// close error is attached to the original exception as suppressed, and the
					// original exception is rethrown.
					try
					{
						byteArrayOutputStream.close();
					}
					catch (System.Exception suppressed)
					{
						Throwable.instancehelper_addSuppressed(ex, suppressed);
					}
					throw;
				}
				byteArrayOutputStream.close();
				return result;
			}
			catch (JAXBException ex)
			{
				// Checked JAXB and I/O errors are rethrown unchecked, so callers only see a
				// RuntimeException.
				throw new RuntimeException(ex);
			}
			catch (IOException ex)
			{
				throw new RuntimeException(ex);
			}
		}

		[LineNumberTable(new byte[]
		{
			159,
			182,
			103,
			107,
			98,
			107,
			124,
			63,
			36,
			238,
			60,
			255,
			160,
			114,
			69,
			98,
			109,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] encrypted(byte[] it)
		{
			try
			{
				ByteArrayInputStream byteArrayInputStream = new ByteArrayInputStream(it);
				byte[] prescriptionSealed;
				try
				{
					Unmarshaller unmarshaller = ctx.createUnmarshaller();
					TimestampedPrescription timestampedPrescription = (TimestampedPrescription)unmarshaller.unmarshal(byteArrayInputStream);
					prescriptionSealed = timestampedPrescription.getPrescriptionWithSecurityToken().getPrescriptionSealed();
				}
				catch (System.Exception ex)
				{
					try
					{
						byteArrayInputStream.close();
					}
					catch (System.Exception suppressed)
					{
						Throwable.instancehelper_addSuppressed(ex, suppressed);
					}
					throw;
				}
				byteArrayInputStream.close();
				return prescriptionSealed;
			}
			catch (UnmarshalException ex)
			{
				// This catch must stay ahead of the JAXBException one because UnmarshalException
				// is a subclass of it. It reports unreadable input as an extraction failure rather
				// than as a setup error.
				throw new Message.Encrypted.Timestamped.ExtractionFailed(ex);
			}
			catch (JAXBException ex)
			{
				throw new RuntimeException(ex);
			}
			catch (IOException ex)
			{
				throw new RuntimeException(ex);
			}
		}

		[LineNumberTable(new byte[]
		{
			159,
			159,
			191,
			11,
			2,
			97,
			140
		})]
		static JAXBTimestampingContext()
		{
			try
			{
				// Only TimestampedPrescription is registered, together with the classes it refers
				// to, so no other root element can be read or written.
				ctx = JAXBContext.newInstance(new java.lang.Class[]
				{
					ikvm.@internal.ClassLiteral<TimestampedPrescription>.Value
				});
			}
			catch (JAXBException ex)
			{
				throw new RuntimeException(ex);
			}
		}
	}
}
