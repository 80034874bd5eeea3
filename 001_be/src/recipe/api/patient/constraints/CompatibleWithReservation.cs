/*
 * Declares an inherited, runtime-kept constraint that can only be placed on types. Its nested
 * CompatibleWithReservation$Validator, named in the Constraint metadata, therefore validates a
 * whole object rather than one field. Failures report the key
 * error.vision.reservation.notcompatible1 by default, and no constant in the interface mirrors
 * that key.
 */
namespace be.recipe.api.patient.constraints
{
	/// <summary>
	/// Because Target lists TYPE alone, the annotation is not allowed on fields or methods.
	/// Inherited lets a subclass of an annotated class be validated the same way.
	/// </summary>
	[global::IKVM.Attributes.AnnotationAttribute("be.recipe.api.patient.constraints.CompatibleWithReservationAttribute")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Annotation | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
	[global::java.lang.annotation.Inherited]
	[global::java.lang.annotation.Documented]
	[global::java.lang.annotation.Retention(value = global::java.lang.annotation.RetentionPolicy.__Enum.RUNTIME)]
	[global::java.lang.annotation.Target(value = new global::java.lang.annotation.ElementType.__Enum[]
	{
		global::java.lang.annotation.ElementType.__Enum.TYPE,
	})]
	[global::IKVM.Attributes.NonNestedInnerClass("be.recipe.api.patient.constraints.CompatibleWithReservation$Validator")]
	[global::IKVM.Attributes.DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/Constraint;", "validatedBy", new object[] { (byte)91, new object[] { (byte)99, "Lbe/recipe/api/patient/constraints/CompatibleWithReservation$Validator;" } } })]
	[global::IKVM.Attributes.Implements("java.lang.annotation.Annotation")]
	public interface CompatibleWithReservation : global::java.lang.annotation.Annotation
	{
		// The default is a message key with no braces, so message interpolation leaves it
		// unchanged in the violation.
		[global::IKVM.Attributes.AnnotationDefault((object)"error.vision.reservation.notcompatible1")]
		global::System.String message();
		// groups and payload complete the set of members Bean Validation requires of a constraint
		// annotation.
		[global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
		[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<*>;")]
		global::java.lang.Class[] groups();
		[global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
		[global::IKVM.Attributes.Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
		global::java.lang.Class[] payload();
	}
}
