/*
 * Keeps one shared instance that caches a JAXB context for each class and uses it to turn XML
 * bytes or strings into objects, and objects into indented XML text. Every path reaches a context
 * through getContext, which builds it on first use and reuses it afterwards: getUnmarshaller,
 * getMarshaller, addContext and both toObject overloads all depend on it. Parsing always runs
 * through the one StAX input factory configured in the constructor. Failures from JAXB, StAX or
 * text encoding are rethrown as RecipeException, with the original exception kept as the cause.
 */
using System;
namespace be.cyrevia.gfddpp.common.utils
{
	public class JaxContextCentralizer : global::java.lang.Object
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private JaxContextCentralizer()
		{
			// DTD and external entity support are switched off, so documents read through this
			// factory cannot pull in external content. Both paths in toObject read through it.
			xmlInputFactory = global::javax.xml.stream.XMLInputFactory.newInstance();
			xmlInputFactory.setProperty(global::javax.xml.stream.XMLInputFactory.SUPPORT_DTD, global::java.lang.Boolean.FALSE);
			xmlInputFactory.setProperty(global::javax.xml.stream.XMLInputFactory.IS_SUPPORTING_EXTERNAL_ENTITIES, global::java.lang.Boolean.FALSE);
			if (contextStore == null)
			{
				contextStore = new global::java.util.HashMap();
			}
		}

		/// <summary>
		/// Returns the cached context for clazz and creates it once on a miss. The map is a plain
		/// HashMap, so this method is synchronized like addContext.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::IKVM.Attributes.Throws(new string[] { "be.recipe.common.exceptions.RecipeException" })]
		public global::javax.xml.bind.JAXBContext getContext(global::java.lang.Class clazz)
		{
			// A failed newInstance stores nothing in the map, so a later call for the same class
			// tries to build the context again.
			if (!contextStore.containsKey(clazz))
			{
				try
				{
					contextStore.put(clazz, global::javax.xml.bind.JAXBContext.newInstance(new global::java.lang.Class[] { clazz }));
				}
				catch (global::javax.xml.bind.JAXBException e)
				{
					string text = processJAXBException(e);
					throw new global::be.recipe.common.exceptions.RecipeException(text, e);
				}
			}
			return (global::javax.xml.bind.JAXBContext)contextStore.get(clazz);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string processJAXBException(global::javax.xml.bind.JAXBException exception)
		{
			// When a linked exception is present, its message is used; otherwise the
			// JAXBException's own localized message is.
			if (exception.getLinkedException() != null)
			{
				return global::java.lang.Throwable.instancehelper_getMessage(exception.getLinkedException());
			}
			return global::java.lang.Throwable.instancehelper_getLocalizedMessage(exception);
		}

		/// <summary>
		/// Classes annotated with XmlRootElement are unmarshalled from a StAX reader over the stream. Other
		/// classes are read through the StAX reader with clazz as the declared type, and the
		/// JAXBElement wrapper is unwrapped so callers always get the value object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "be.recipe.common.exceptions.RecipeException" })]
		public virtual object toObject(global::java.lang.Class clazz, byte[] data)
		{
			try
			{
				global::java.io.ByteArrayInputStream source = new global::java.io.ByteArrayInputStream(data);
				// Only the class itself is checked for XmlRootElement, so the branch depends on
				// how clazz is annotated and not on what the document contains.
				if (clazz.getAnnotation(global::ikvm.@internal.ClassLiteral<global::javax.xml.bind.annotation.XmlRootElement>.Value) != null)
				{
					return this.getUnmarshaller(clazz).unmarshal(this.xmlInputFactory.createXMLStreamReader((global::java.io.InputStream)source));
				}
				try
				{
					// Passing clazz as the declared type lets the unmarshaller bind the root
					// element whatever its name, and the reader is told the bytes are UTF-8
					// instead of detecting the encoding.
					global::javax.xml.bind.JAXBElement jAXBElement = this.getUnmarshaller(clazz).unmarshal(this.xmlInputFactory.createXMLStreamReader((global::java.io.InputStream)source, "UTF-8"), clazz);
					return jAXBElement.getValue();
				}
				catch (global::javax.xml.stream.XMLStreamException e)
				{
					string message = global::java.lang.Throwable.instancehelper_getMessage(e);
					throw new global::be.recipe.common.exceptions.RecipeException(message, e);
				}
			}
			catch (global::javax.xml.bind.JAXBException e)
			{
				string text = processJAXBException(e);
				throw new global::be.recipe.common.exceptions.RecipeException(text, e);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "be.recipe.common.exceptions.RecipeException" })]
		public virtual global::javax.xml.bind.Unmarshaller getUnmarshaller(global::java.lang.Class clazz)
		{
			try
			{
				// getContext already wraps its own failures as RecipeException, so this catch only
				// sees failures from createUnmarshaller; each call returns a new unmarshaller.
				return getContext(clazz).createUnmarshaller();
			}
			catch (global::javax.xml.bind.JAXBException e)
			{
				string message = global::java.lang.Throwable.instancehelper_getMessage(e);
				throw new global::be.recipe.common.exceptions.RecipeException(message, e);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "be.recipe.common.exceptions.RecipeException" })]
		public virtual global::javax.xml.bind.Marshaller getMarshaller(global::java.lang.Class clazz)
		{
			try
			{
				// As in getUnmarshaller, only createMarshaller failures reach this catch, and each
				// call returns a new marshaller.
				return getContext(clazz).createMarshaller();
			}
			catch (global::javax.xml.bind.JAXBException e)
			{
				string message = global::java.lang.Throwable.instancehelper_getMessage(e);
				throw new global::be.recipe.common.exceptions.RecipeException(message, e);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::be.cyrevia.gfddpp.common.utils.JaxContextCentralizer getInstance()
		{
			// Created on the first call; every later call returns the same object, so all callers
			// share one context map and one input factory.
			if (instance == null)
			{
				instance = new global::be.cyrevia.gfddpp.common.utils.JaxContextCentralizer();
			}
			return instance;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::IKVM.Attributes.Throws(new string[] { "be.recipe.common.exceptions.RecipeException" })]
		public virtual void addContext(global::java.lang.Class clazz)
		{
			try
			{
				// Used to load a class's context ahead of time; a failure comes back as a new
				// RecipeException with the same message that wraps the first one.
				getContext(clazz);
			}
			catch (global::be.recipe.common.exceptions.RecipeException e)
			{
				string message = global::java.lang.Throwable.instancehelper_getMessage(e);
				throw new global::be.recipe.common.exceptions.RecipeException(message, e);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "be.recipe.common.exceptions.RecipeException" })]
		public virtual object toObject(global::java.lang.Class clazz, string data)
		{
			try
			{
				// Encodes the text as UTF-8, the same encoding the reader assumes for classes
				// without XmlRootElement.
				return toObject(clazz, global::java.lang.String.instancehelper_getBytes(data, "UTF-8"));
			}
			catch (global::java.io.UnsupportedEncodingException e)
			{
				string message = global::java.lang.Throwable.instancehelper_getMessage(e);
				throw new global::be.recipe.common.exceptions.RecipeException(message, e);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "be.recipe.common.exceptions.RecipeException" })]
		public virtual string toXml(global::java.lang.Class clazz, object obj)
		{
			global::java.io.StringWriter stringWriter = new global::java.io.StringWriter();
			// Obtained outside the try, so a RecipeException from getMarshaller reaches the caller
			// without being wrapped again.
			global::javax.xml.bind.Marshaller marshaller = getMarshaller(clazz);
			try
			{
				marshaller.setProperty("jaxb.formatted.output", (object)global::java.lang.Boolean.TRUE);
				// Annotated classes are written with the cached, formatted marshaller; other
				// objects go through the static JAXB helper, which does not use this marshaller or
				// its formatted-output setting.
				if (clazz.getAnnotation(global::ikvm.@internal.ClassLiteral<global::javax.xml.bind.annotation.XmlRootElement>.Value) != null)
				{
					marshaller.marshal(obj, (global::java.io.Writer)stringWriter);
				}
				else
				{
					global::javax.xml.bind.JAXB.marshal(obj, (global::java.io.Writer)stringWriter);
				}
			}
			catch (global::javax.xml.bind.JAXBException e)
			{
				string message = global::java.lang.Throwable.instancehelper_getMessage(e);
				throw new global::be.recipe.common.exceptions.RecipeException(message, e);
			}
			return stringWriter.toString();
		}

		private static global::be.cyrevia.gfddpp.common.utils.JaxContextCentralizer instance;

		/// <summary>
		/// Maps each Class to its JAXBContext; it is read and filled only inside the synchronized
		/// getContext.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/Class<*>;Ljavax/xml/bind/JAXBContext;>;")]
		private global::java.util.Map contextStore;

		/// <summary>
		/// Configured once in the constructor and shared by every toObject call.
		/// </summary>
		private global::javax.xml.stream.XMLInputFactory xmlInputFactory;
	}
}
