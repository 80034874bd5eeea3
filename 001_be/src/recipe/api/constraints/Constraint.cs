/*
 * Collects the short error-code strings used as validation message parts, such as required or
 * not.found, as interface constants.
 */
namespace be.recipe.api.constraints
{
	public interface Constraint
	{
		public const string valid = "valid";
		public const string required = "required";
		public const string not_found = "not.found";
		public const string not_blank = "not.blank";
		public const string known = "known";
		public const string not_true = "not.true";
		public const string illegal_access = "illegal.access";
		public const string unique = "unique";
		/// <summary>
		/// Hidden from Java, this nested class repeats every constant above, so adding or changing
		/// a code means updating both lists.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public const string valid = "valid";
			public const string required = "required";
			public const string not_found = "not.found";
			public const string not_blank = "not.blank";
			public const string known = "known";
			public const string not_true = "not.true";
			public const string illegal_access = "illegal.access";
			public const string unique = "unique";
		}
	}
}
