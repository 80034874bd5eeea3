/*
 * Registry of factory methods that JAXB can use to build the core v4 types. Each method returns a
 * new instance with every field left null, and no method shares state with another.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.core.v4
{
	[XmlRegistry]
	public class ObjectFactory : object
	{
		[LineNumberTable(new byte[]
		{
			159,
			171,
			104
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectFactory()
		{
		}

		/// <summary>
		/// Callers fill the empty object through its setters, and it holds no content until
		/// setSecuredContent is called.
		/// </summary>
		[LineNumberTable(37), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual SecuredContentType createSecuredContentType()
		{
			return new SecuredContentType();
		}

		[LineNumberTable(45), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CreatePrescriptionAdministrativeInformationType createCreatePrescriptionAdministrativeInformationType()
		{
			return new CreatePrescriptionAdministrativeInformationType();
		}

		[LineNumberTable(53), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PrescriberPutVisionInformationType createPrescriberPutVisionInformationType()
		{
			return new PrescriberPutVisionInformationType();
		}
	}
}
