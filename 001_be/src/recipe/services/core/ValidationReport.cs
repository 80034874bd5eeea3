using System;
using IKVM.Attributes;
using java.util;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	/// <summary>
	/// <p>Java class for anonymous complex type.
	/// 
	/// <p>The following schema fragment specifies the expected content contained within this class.
	/// 
	/// <pre>
	/// &lt;complexType>
	///   &lt;complexContent>
	///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///       &lt;sequence>
	///         &lt;element name="violation" maxOccurs="unbounded" minOccurs="0">
	///           &lt;complexType>
	///             &lt;complexContent>
	///               &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///                 &lt;sequence>
	///                   &lt;element name="name" type="{http://www.w3.org/2001/XMLSchema}string"/>
	///                   &lt;element name="propertyPath" type="{http://www.w3.org/2001/XMLSchema}string"/>
	///                   &lt;element name="value" type="{http://www.w3.org/2001/XMLSchema}string"/>
	///                   &lt;element name="usecase" type="{http://www.w3.org/2001/XMLSchema}string"/>
	///                   &lt;element name="translations">
	///                     &lt;complexType>
	///                       &lt;complexContent>
	///                         &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
	///                           &lt;sequence>
	///                             &lt;element name="message" type="{http://be.recipe/services/core}localisedString" maxOccurs="unbounded"/>
	///                           &lt;/sequence>
	///                         &lt;/restriction>
	///                       &lt;/complexContent>
	///                     &lt;/complexType>
	///                   &lt;/element>
	///                 &lt;/sequence>
	///               &lt;/restriction>
	///             &lt;/complexContent>
	///           &lt;/complexType>
	///         &lt;/element>
	///       &lt;/sequence>
	///     &lt;/restriction>
	///   &lt;/complexContent>
	/// &lt;/complexType>
	/// </pre>
	/// </summary>
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "ValidationReport", propOrder = new string[] { "violation" })]
	public class ValidationReport : Object
	{
		// Holds zero or more violations; the schema sets minOccurs 0 and maxOccurs unbounded.
		[Signature("Ljava/util/List<Lbe/recipe/services/core/ValidationReport$Violation;>;")]
		protected internal List violation;

		// Plural alias of getViolation; both return the same live list.
		[Signature("()Ljava/util/List<Lbe/recipe/services/core/ValidationReport$Violation;>;")]
		public virtual List getViolations()
		{
			return getViolation();
		}

		public ValidationReport()
		{
		}

		// Created lazily, so this never returns null and changes to the returned list are kept in
		// the report.
		[Signature("()Ljava/util/List<Lbe/recipe/services/core/ValidationReport$Violation;>;")]
		public virtual List getViolation()
		{
			if (violation == null)
			{
				violation = new ArrayList();
			}
			return violation;
		}

		/// <summary>
		/// <p>Java class for anonymous complex type.
		/// 
		/// <p>The following schema fragment specifies the expected content contained within this class.
		/// 
		/// <pre>
		/// &lt;complexType>
		///   &lt;complexContent>
		///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
		///       &lt;sequence>
		///         &lt;element name="name" type="{http://www.w3.org/2001/XMLSchema}string"/>
		///         &lt;element name="propertyPath" type="{http://www.w3.org/2001/XMLSchema}string"/>
		///         &lt;element name="value" type="{http://www.w3.org/2001/XMLSchema}string"/>
		///         &lt;element name="usecase" type="{http://www.w3.org/2001/XMLSchema}string"/>
		///         &lt;element name="translations">
		///           &lt;complexType>
		///             &lt;complexContent>
		///               &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
		///                 &lt;sequence>
		///                   &lt;element name="message" type="{http://be.recipe/services/core}localisedString" maxOccurs="unbounded"/>
		///                 &lt;/sequence>
		///               &lt;/restriction>
		///             &lt;/complexContent>
		///           &lt;/complexType>
		///         &lt;/element>
		///       &lt;/sequence>
		///     &lt;/restriction>
		///   &lt;/complexContent>
		/// &lt;/complexType>
		/// </pre>
		/// </summary>
		[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
		[XmlType(name = "", propOrder = new string[] { "name", "propertyPath", "value", "usecase", "translations" })]
		public class Violation : Object
		{
			// name, propertyPath, usecase and value are required elements; marshalling with any of
			// them null gives schema-invalid output.
			[XmlElement(required = true)]
			protected internal string name;

			[XmlElement(required = true)]
			protected internal string propertyPath;

			[XmlElement(required = true)]
			protected internal string usecase;

			[XmlElement(required = true)]
			protected internal string value;

			// May be null after unmarshalling if the element is missing, so check before calling
			// getMessages.
			protected internal Translations translations;

			public virtual string getName()
			{
				return name;
			}

			public virtual string getPropertyPath()
			{
				return propertyPath;
			}

			public virtual string getValue()
			{
				return value;
			}

			public virtual string getUsecase()
			{
				return usecase;
			}

			public virtual Translations getTranslations()
			{
				return translations;
			}

			public Violation()
			{
			}

			public virtual void setName(string value)
			{
				name = value;
			}

			public virtual void setPropertyPath(string value)
			{
				propertyPath = value;
			}

			public virtual void setUsecase(string value)
			{
				usecase = value;
			}

			// this.value is needed because the parameter shadows the field of the same name.
			public virtual void setValue(string value)
			{
				this.value = value;
			}

			public virtual void setTranslations(Translations value)
			{
				translations = value;
			}

			/// <summary>
			/// <p>Java class for anonymous complex type.
			/// 
			/// <p>The following schema fragment specifies the expected content contained within this class.
			/// 
			/// <pre>
			/// &lt;complexType>
			///   &lt;complexContent>
			///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
			///       &lt;sequence>
			///         &lt;element name="message" type="{http://be.recipe/services/core}localisedString" maxOccurs="unbounded"/>
			///       &lt;/sequence>
			///     &lt;/restriction>
			///   &lt;/complexContent>
			/// &lt;/complexType>
			/// </pre>
			/// </summary>
			[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
			[XmlType(name = "", propOrder = new string[] { "message" })]
			public class Translations : Object
			{
				// The schema requires at least one message, yet an empty list can still be
				// marshalled, so the minimum is not enforced here.
				[Signature("Ljava/util/List<Lbe/recipe/services/core/LocalisedString;>;")]
				[XmlElement(required = true)]
				protected internal List message;

				// Plural alias of getMessage that returns the same live list.
				[Signature("()Ljava/util/List<Lbe/recipe/services/core/LocalisedString;>;")]
				public virtual List getMessages()
				{
					return getMessage();
				}

				public Translations()
				{
				}

				// Lazily created, so this never returns null; add messages through the returned
				// list.
				[Signature("()Ljava/util/List<Lbe/recipe/services/core/LocalisedString;>;")]
				public virtual List getMessage()
				{
					if (message == null)
					{
						message = new ArrayList();
					}
					return message;
				}
			}
		}
	}
}
