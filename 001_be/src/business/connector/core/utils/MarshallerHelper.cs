using IKVM.Attributes;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// JAXB marshalling for the integration modules: writes objects of the write type as XML
	/// bytes (the content that is then sealed for the recipe service), reads XML bytes back as
	/// objects of the read type, and reads answers the service sealed with our symmetric key.
	/// The JAXB context of each class is built once and shared.
	/// </summary>
	[Signature("<X:Ljava/lang/Object;Y:Ljava/lang/Object;>Ljava/lang/Object;")]
	public class MarshallerHelper : global::java.lang.Object
	{
		private static readonly global::java.util.Map contexts = new global::java.util.HashMap();

		private readonly global::java.lang.Class readType;
		private readonly global::java.lang.Class writeType;

		[Signature("(Ljava/lang/Class<TX;>;Ljava/lang/Class<TY;>;)V")]
		public MarshallerHelper(global::java.lang.Class readType, global::java.lang.Class writeType)
		{
			this.readType = readType;
			this.writeType = writeType;
		}

		private static global::javax.xml.bind.JAXBContext getContext(global::java.lang.Class type)
		{
			lock (contexts)
			{
				global::javax.xml.bind.JAXBContext context = (global::javax.xml.bind.JAXBContext)contexts.get(type);
				if (context == null)
				{
					context = global::javax.xml.bind.JAXBContext.newInstance(new global::java.lang.Class[] { type });
					contexts.put(type, context);
				}
				return context;
			}
		}

		/// <summary>
		/// The object as UTF-8 XML, marshalled as the write type (its runtime class when the
		/// write type is Object).
		/// </summary>
		[Signature("(TY;)[B")]
		public virtual byte[] toXMLByteArray(object data)
		{
			try
			{
				global::java.lang.Class type = (writeType == null || writeType == global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value) ? global::java.lang.Object.instancehelper_getClass(data) : writeType;
				global::javax.xml.bind.Marshaller marshaller = getContext(type).createMarshaller();
				global::java.io.ByteArrayOutputStream output = new global::java.io.ByteArrayOutputStream();
				marshaller.marshal(data, output);
				return output.toByteArray();
			}
			catch (global::javax.xml.bind.JAXBException e)
			{
				throw new global::be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.xml.invalid"), e);
			}
		}

		/// <summary>
		/// Reads the XML bytes as an object of the read type.
		/// </summary>
		[Signature("([B)TX;")]
		public virtual object toObject(byte[] data)
		{
			try
			{
				global::javax.xml.bind.Unmarshaller unmarshaller = getContext(readType).createUnmarshaller();
				object result = unmarshaller.unmarshal(new global::java.io.ByteArrayInputStream(data));
				if (result is global::javax.xml.bind.JAXBElement)
				{
					return ((global::javax.xml.bind.JAXBElement)result).getValue();
				}
				return result;
			}
			catch (global::javax.xml.bind.JAXBException e)
			{
				throw new global::be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.xml.invalid"), e);
			}
		}

		/// <summary>
		/// Same as toObject.
		/// </summary>
		[Signature("([B)TX;")]
		public virtual object unmarsh(byte[] data)
		{
			return toObject(data);
		}

		/// <summary>
		/// Opens an answer the service sealed with our symmetric key (the key sent along in the
		/// request) and reads it as an object of the read type.
		/// </summary>
		[Signature("([BLjava/security/Key;)TX;")]
		public virtual object unsealWithSymmKey(byte[] sealedData, global::java.security.Key symmKey)
		{
			return toObject(EncryptionUtils.unsealWithSymmKey(symmKey, sealedData));
		}
	}
}
