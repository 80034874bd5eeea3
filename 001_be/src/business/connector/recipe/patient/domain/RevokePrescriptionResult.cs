/*
 * Result of revoking a prescription: it adds no fields to ResponseType and exists so the reply has
 * its own XML type and root element name in the patient namespace.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using be.recipe.services.core;
using javax.xml.bind;
using javax.xml.bind.annotation;

using Console = System.Console;

namespace be.business.connector.recipe.patient.domain
{
	[global::javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/patient")]
	[global::javax.xml.bind.annotation.XmlAccessorType(value = global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "RevokePrescriptionResult")]
	public class RevokePrescriptionResult : global::be.recipe.services.core.ResponseType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(13)]
		public RevokePrescriptionResult()
		{
		}
	}
}
