/*
 * Carries the status returned for a vision request, extending ResponseType and bound by JAXB in
 * the patient namespace. The status lives in this class's own responseStatus field, which the
 * overridden getter and setter read and write. Calls made through a ResponseType reference
 * therefore reach this field.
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
	[global::javax.xml.bind.annotation.XmlType(name = "PutVisionResult")]
	public class PutVisionResult : global::be.recipe.services.core.ResponseType
	{
		private string responseStatus;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 167, 104 })]
		public PutVisionResult()
		{
		}

		/// <summary>
		/// Sets the status at construction; the no-argument constructor leaves it null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 176, 104, 103 })]
		public PutVisionResult(string responseStatus)
		{
			this.responseStatus = responseStatus;
		}

		public override string getResponseStatus()
		{
			return responseStatus;
		}

		public override void setResponseStatus(string responseStatus)
		{
			this.responseStatus = responseStatus;
		}
	}
}
