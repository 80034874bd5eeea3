/*
 * Inner result of the validation-properties call, bound by JAXB to three optional elements in the
 * order properties, xsdValidationFiles, serverPropertiesVersion, after the ResponseType base
 * elements. The two map-like sections are nested types, each holding an entries list of key/value
 * pairs: text values under Properties and byte values under XsdValidationFiles. A reader goes step
 * by step from result to section, then getEntries, then each Entry. Either section can be null,
 * while its entries list is created on demand, so the section must be checked before getEntries is
 * called.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// The validation properties, the XSD files and the version of that set on the server.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "validationPropertiesResult", "propOrder", new object[] { (byte)91, "properties", "xsdValidationFiles", "serverPropertiesVersion" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/prescriber" })]
	public class ValidationPropertiesResult : global::be.recipe.services.core.ResponseType
	{
		// Null when the reply has no properties element. Unlike the entries lists below, this
		// level has no lazy creation.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "properties" })]
		protected internal ValidationPropertiesResult.Properties properties;

		// Likewise null when the element is absent; check it before calling getEntries.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "xsdValidationFiles" })]
		protected internal ValidationPropertiesResult.XsdValidationFiles xsdValidationFiles;

		// Kept as text and never parsed or compared here.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "serverPropertiesVersion" })]
		protected internal string serverPropertiesVersion;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationPropertiesResult()
		{
		}

		public virtual ValidationPropertiesResult.Properties getProperties()
		{
			return properties;
		}

		public virtual void setProperties(ValidationPropertiesResult.Properties value)
		{
			properties = value;
		}

		public virtual ValidationPropertiesResult.XsdValidationFiles getXsdValidationFiles()
		{
			return xsdValidationFiles;
		}

		public virtual void setXsdValidationFiles(ValidationPropertiesResult.XsdValidationFiles value)
		{
			xsdValidationFiles = value;
		}

		public virtual string getServerPropertiesVersion()
		{
			return serverPropertiesVersion;
		}

		public virtual void setServerPropertiesVersion(string value)
		{
			serverPropertiesVersion = value;
		}

		/// <summary>
		/// Validation properties as key/value entries.
		/// </summary>
		[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
		[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "entries" } })]
		public class Properties : global::java.lang.Object
		{
			// Each item is written as a repeated element named entry. The section's XmlType has an
			// empty name, which makes it an anonymous type local to the properties element.
			[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "entry" })]
			[Signature("Ljava/util/List<Lbe/recipe/services/prescriber/ValidationPropertiesResult$Properties$Entry;>;")]
			protected internal global::java.util.List entries;

			public Properties()
			{
			}

			// Returns the live list and creates an empty one first when none is set, so the result
			// is never null. Keys are not checked, so the same key may appear in more than one
			// entry.
			[Signature("()Ljava/util/List<Lbe/recipe/services/prescriber/ValidationPropertiesResult$Properties$Entry;>;")]
			public virtual global::java.util.List getEntries()
			{
				if (entries == null)
				{
					entries = new global::java.util.ArrayList();
				}
				return entries;
			}

			[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
			[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "key", "value" } })]
			public class Entry : global::java.lang.Object
			{
				// key and value carry no XmlElement annotation. With field access, JAXB binds them
				// by default as elements named key and value, in the propOrder given above.
				protected internal string key;

				protected internal string value;

				public Entry()
				{
				}

				public virtual string getKey()
				{
					return key;
				}

				public virtual void setKey(string value)
				{
					key = value;
				}

				public virtual string getValue()
				{
					return this.value;
				}

				// this.value is needed because the parameter named value hides the field; a bare
				// assignment would only change the parameter.
				public virtual void setValue(string value)
				{
					this.value = value;
				}
			}
		}

		/// <summary>
		/// XSD files as zip archives, keyed "name:file".
		/// </summary>
		[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
		[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "entries" } })]
		public class XsdValidationFiles : global::java.lang.Object
		{
			// Same anonymous layout as the properties section, with repeated entry elements, but
			// the items are XsdValidationFiles.Entry objects holding bytes.
			[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "entry" })]
			[Signature("Ljava/util/List<Lbe/recipe/services/prescriber/ValidationPropertiesResult$XsdValidationFiles$Entry;>;")]
			protected internal global::java.util.List entries;

			public XsdValidationFiles()
			{
			}

			[Signature("()Ljava/util/List<Lbe/recipe/services/prescriber/ValidationPropertiesResult$XsdValidationFiles$Entry;>;")]
			public virtual global::java.util.List getEntries()
			{
				// Creates the list on the first call, so a section without entries reads as an
				// empty list rather than null.
				if (entries == null)
				{
					entries = new global::java.util.ArrayList();
				}
				return entries;
			}

			[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
			[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "key", "value" } })]
			public class Entry : global::java.lang.Object
			{
				protected internal string key;

				// A byte array with no schema type given, so JAXB writes it as base64Binary text;
				// for example, the three bytes 1, 2, 3 become AQID.
				protected internal byte[] value;

				public Entry()
				{
				}

				public virtual string getKey()
				{
					return key;
				}

				public virtual void setKey(string value)
				{
					key = value;
				}

				public virtual byte[] getValue()
				{
					// Returns the stored array itself, not a copy.
					return this.value;
				}

				public virtual void setValue(byte[] value)
				{
					this.value = value;
				}
			}
		}
	}
}
