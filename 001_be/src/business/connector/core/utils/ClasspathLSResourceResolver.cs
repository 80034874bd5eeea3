/*
 * Resolves XML resources for the DOM Load and Save API by looking up a namespace URI in a map
 * given to the constructor and opening the mapped classpath resource as a stream. The stream is
 * wrapped, together with the request's public and system IDs, in a fixed LSInput. That input
 * offers only the byte stream, the two IDs and a UTF-8 encoding. Its setters discard their values.
 * A namespace with no map entry throws IllegalStateException instead of returning null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable CS1722

namespace be.business.connector.core.utils
{
	public class ClasspathLSResourceResolver : global::java.lang.Object, global::org.w3c.dom.ls.LSResourceResolver
	{
		/// <summary>
		/// Keys are namespace URIs and values are resource paths. The map is held by reference, so
		/// later changes by the caller affect lookups.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private global::java.util.Map fileMapping;

		[LineNumberTable(new byte[] { 159, 170, 110, 178 }), MethodImpl(MethodImplOptions.NoInlining)]
		private string getResource(string namespaceURI)
		{
			// containsKey is checked first so that a key mapped to null returns null rather than
			// throwing.
			if (fileMapping.containsKey(namespaceURI))
			{
				return (string)fileMapping.get(namespaceURI);
			}
			// There is no fallback: an unmapped namespace stops resolution with "No mapping found
			// for " followed by the URI.
			string str = new global::java.lang.StringBuilder().append("No mapping found for ").append(namespaceURI).toString();
			throw new global::java.lang.IllegalStateException(str);
		}

		[LineNumberTable(new byte[] { 159, 158, 104, 103 }), MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
		public ClasspathLSResourceResolver(global::java.util.Map fileMapping)
		{
			this.fileMapping = fileMapping;
		}

		[LineNumberTable(23), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::org.w3c.dom.ls.LSInput resolveResource(string type, string namespaceURI, string publicId, string systemId, string baseURI)
		{
			// Only namespaceURI picks the resource, so type and baseURI are ignored. A path
			// without a leading slash is resolved relative to this class's package. A missing
			// resource yields a null stream.
			return new ClasspathLSResourceResolver.ClasspathLSInput(publicId, systemId, global::ikvm.@internal.ClassLiteral<ClasspathLSResourceResolver>.Value.getResourceAsStream(this.getResource(namespaceURI)));
		}

		public class ClasspathLSInput : global::java.lang.Object, global::org.w3c.dom.ls.LSInput
		{
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private string publicId;

			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private string systemId;

			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private global::java.io.InputStream inputStream;

			[LineNumberTable(new byte[] { 159, 183, 104, 103, 103, 103 }), MethodImpl(MethodImplOptions.NoInlining)]
			public ClasspathLSInput(string publicId, string systemId, global::java.io.InputStream inputStream)
			{
				this.publicId = publicId;
				this.systemId = systemId;
				this.inputStream = inputStream;
			}

			
			/// <summary>
			/// Returning null here leaves the byte stream as the source parsers read.
			/// </summary>
			public virtual global::java.io.Reader getCharacterStream()
			{
				return null;
			}

			
			public virtual void setCharacterStream(global::java.io.Reader characterStream)
			{
			}

			
			/// <summary>
			/// The same stream object is returned on every call, and this class never closes it.
			/// </summary>
			public virtual global::java.io.InputStream getByteStream()
			{
				return this.inputStream;
			}

			
			public virtual void setByteStream(global::java.io.InputStream byteStream)
			{
			}

			
			public virtual string getStringData()
			{
				return null;
			}

			
			public virtual void setStringData(string stringData)
			{
			}

			
			public virtual string getSystemId()
			{
				return this.systemId;
			}

			
			public virtual void setSystemId(string systemId)
			{
			}

			
			public virtual string getPublicId()
			{
				return this.publicId;
			}

			
			public virtual void setPublicId(string publicId)
			{
			}

			
			public virtual string getBaseURI()
			{
				return null;
			}

			
			public virtual void setBaseURI(string baseURI)
			{
			}

			[LineNumberTable(110), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string getEncoding()
			{
				// This always reports "UTF-8", whatever the resource's actual bytes are.
				return global::java.nio.charset.StandardCharsets.UTF_8.toString();
			}

			
			public virtual void setEncoding(string encoding)
			{
			}

			
			public virtual bool getCertifiedText()
			{
				return false;
			}

			
			public virtual void setCertifiedText(bool certifiedText)
			{
			}
		}
	}
}
