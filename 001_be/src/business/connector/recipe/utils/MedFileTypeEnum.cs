using System;
using IKVM.Attributes;

namespace be.business.connector.recipe.utils
{
	/// <summary>
	/// The line types of a MED file, as a Java-style enum; MedFileUtils picks the layout of a
	/// line by the constant valueOf finds for its type prefix.
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lbe/business/connector/recipe/utils/MedFileTypeEnum;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class MedFileTypeEnum : java.lang.Enum
	{
		public static readonly MedFileTypeEnum vv = new MedFileTypeEnum("vv", 0);
		public static readonly MedFileTypeEnum vw = new MedFileTypeEnum("vw", 1);
		public static readonly MedFileTypeEnum vx = new MedFileTypeEnum("vx", 2);

		// Same order as the ordinals, so values()[n] has ordinal n.
		private static readonly MedFileTypeEnum[] allValues = new MedFileTypeEnum[] { vv, vw, vx };

		private MedFileTypeEnum(string name, int ordinal) : base(name, ordinal)
		{
		}

		public static MedFileTypeEnum[] values()
		{
			return (MedFileTypeEnum[])allValues.Clone();
		}

		/// <summary>
		/// Matches the exact constant name; an unknown name throws IllegalArgumentException.
		/// </summary>
		public static MedFileTypeEnum valueOf(string name)
		{
			foreach (MedFileTypeEnum value in allValues)
			{
				if (value.name().Equals(name))
				{
					return value;
				}
			}
			throw new java.lang.IllegalArgumentException("No enum constant be.business.connector.recipe.utils.MedFileTypeEnum." + name);
		}
	}
}
