/*
 * Declares a runtime-kept constraint for types and fields whose check is done by the nested
 * SSIN$Validator class named in its Constraint metadata. Failures report the key held in
 * invalid_ssin_format unless message is overridden. The annotation is not marked Inherited, so
 * using it on a class does not carry over to subclasses.
 */
namespace be.recipe.api.constraints
{
	[global::IKVM.Attributes.AnnotationAttribute("be.recipe.api.constraints.SSINAttribute")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Annotation | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
	[global::java.lang.annotation.Documented]
	[global::java.lang.annotation.Retention(value = global::java.lang.annotation.RetentionPolicy.__Enum.RUNTIME)]
	[global::java.lang.annotation.Target(value = new global::java.lang.annotation.ElementType.__Enum[]
	{
		global::java.lang.annotation.ElementType.__Enum.TYPE,
		global::java.lang.annotation.ElementType.__Enum.FIELD,
	})]
	[global::IKVM.Attributes.NonNestedInnerClass("be.recipe.api.constraints.SSIN$Validator")]
	[global::IKVM.Attributes.DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/Constraint;", "validatedBy", new object[] { (byte)91, new object[] { (byte)99, "Lbe/recipe/api/constraints/SSIN$Validator;" } } })]
	[global::IKVM.Attributes.Implements("java.lang.annotation.Annotation")]
	public interface SSIN : global::java.lang.annotation.Annotation
	{
		// Equals the default of message below; keep the two in step so that callers matching on
		// the constant also recognise the default.
		public const string invalid_ssin_format = "invalid.ssin.format";
		[global::IKVM.Attributes.AnnotationDefault((object)"invalid.ssin.format")]
		global::System.String message();
		[global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
		[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<*>;")]
		global::java.lang.Class[] groups();
		[global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
		[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
		global::java.lang.Class[] payload();
		// Copy of invalid_ssin_format hidden from Java; it must hold the same text.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public const string invalid_ssin_format = "invalid.ssin.format";
		}
	}
}
