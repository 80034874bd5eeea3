/*
 * Declares an inherited, runtime-kept constraint for types and fields. Its Constraint metadata
 * names only Known$Validator as the checker. A second nested class, Known$RoutingValidator, is
 * declared alongside it but is not listed there, so Bean Validation does not pick it up through
 * this annotation. Failures report the key unknown by default.
 */
namespace be.recipe.api.constraints
{
	/// <summary>
	/// Inherited makes the annotation, when placed on a class, apply to that class's subclasses as
	/// well; it has no such effect when placed on fields.
	/// </summary>
	[global::IKVM.Attributes.AnnotationAttribute("be.recipe.api.constraints.KnownAttribute")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Annotation | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
	[global::java.lang.annotation.Inherited]
	[global::java.lang.annotation.Documented]
	[global::java.lang.annotation.Retention(value = global::java.lang.annotation.RetentionPolicy.__Enum.RUNTIME)]
	[global::java.lang.annotation.Target(value = new global::java.lang.annotation.ElementType.__Enum[]
	{
		global::java.lang.annotation.ElementType.__Enum.TYPE,
		global::java.lang.annotation.ElementType.__Enum.FIELD,
	})]
	[global::IKVM.Attributes.NonNestedInnerClass("be.recipe.api.constraints.Known$Validator")]
	[global::IKVM.Attributes.NonNestedInnerClass("be.recipe.api.constraints.Known$RoutingValidator")]
	[global::IKVM.Attributes.DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/Constraint;", "validatedBy", new object[] { (byte)91, new object[] { (byte)99, "Lbe/recipe/api/constraints/Known$Validator;" } } })]
	[global::IKVM.Attributes.Implements("java.lang.annotation.Annotation")]
	public interface Known : global::java.lang.annotation.Annotation
	{
		// Unlike CanPrescribe and SSIN, this interface has no constant that mirrors its default
		// key.
		[global::IKVM.Attributes.AnnotationDefault((object)"unknown")]
		global::System.String message();
		[global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
		[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<*>;")]
		global::java.lang.Class[] groups();
		[global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
		[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
		global::java.lang.Class[] payload();
	}
}
