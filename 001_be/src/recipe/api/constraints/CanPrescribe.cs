/*
 * Declares a Bean Validation constraint that is kept at runtime and allowed on types and fields.
 * The check itself is done by the nested Validator class named in its Constraint metadata. A
 * failure reports the key CANNOT_PRESCRIBE unless message is overridden.
 */
namespace be.recipe.api.constraints
{
	[global::IKVM.Attributes.AnnotationAttribute("be.recipe.api.constraints.CanPrescribeAttribute")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Annotation | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
	[global::java.lang.annotation.Documented]
	[global::java.lang.annotation.Retention(value = global::java.lang.annotation.RetentionPolicy.__Enum.RUNTIME)]
	[global::java.lang.annotation.Target(value = new global::java.lang.annotation.ElementType.__Enum[]
	{
		global::java.lang.annotation.ElementType.__Enum.TYPE,
		global::java.lang.annotation.ElementType.__Enum.FIELD,
	})]
	[global::IKVM.Attributes.NonNestedInnerClass("be.recipe.api.constraints.CanPrescribe$Validator")]
	[global::IKVM.Attributes.DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/Constraint;", "validatedBy", new object[] { (byte)91, new object[] { (byte)99, "Lbe/recipe/api/constraints/CanPrescribe$Validator;" } } })]
	[global::IKVM.Attributes.Implements("java.lang.annotation.Annotation")]
	public interface CanPrescribe : global::java.lang.annotation.Annotation
	{
		// Holds the same text as the default of message; both must change together, or code
		// comparing against the constant will miss the default key.
		public const string CANNOT_PRESCRIBE = "error.permission.required.to.prescribe.medication";
		[global::IKVM.Attributes.AnnotationDefault((object)"error.permission.required.to.prescribe.medication")]
		global::System.String message();
		// message, groups and payload are the three members Bean Validation requires on every
		// constraint annotation.
		[global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
		[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<*>;")]
		global::java.lang.Class[] groups();
		[global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
		[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
		global::java.lang.Class[] payload();
		// Mirrors CANNOT_PRESCRIBE in a nested static class hidden from Java; the two copies must
		// hold the same text.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public const string CANNOT_PRESCRIBE = "error.permission.required.to.prescribe.medication";
		}
	}
}
